#!/usr/bin/env bash
# Stand-in for a printer: CUPS (cupsd) with a cups-pdf queue "PDF" as the default printer.
# Printed pages land as PDF files in the Out folder of /etc/cups/cups-pdf.conf
# (${HOME}/PDF, i.e. /root/PDF for jobs printed as root).
# Needs Debian's packages cups and printer-driver-cups-pdf. Idempotent; returns 0 when ready.
set -u
queue=PDF

running() { lpstat -r 2>/dev/null | grep -q "scheduler is running"; }

# cupsd を起動する（起動済みなら何もしない）
if ! running; then
    mkdir -p /run/cups
    cupsd || exit 1
    for i in $(seq 50); do
        running && break
        sleep 0.1
    done
    running || { echo "printer.sh: cupsd did not start" >&2; exit 1; }
fi

# cups-pdf のプリンターを追加し、既定のプリンターにする
if ! lpstat -v "$queue" >/dev/null 2>&1; then
    lpadmin -p "$queue" -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd || exit 1
fi
cupsenable "$queue" && cupsaccept "$queue" || exit 1
lpadmin -d "$queue" || exit 1
