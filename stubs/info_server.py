#!/usr/bin/env python3
"""STAND-IN for the licence and news server (stubs/), on 127.0.0.1 only.

The real server cannot be had here. This one answers the two requests the editor sends to
SysConst.ServerUrl:
  GET /activation?machine=NAME  -> always 403: a licence server stand-in refuses every activation.
  GET /info?version=X.Y.Z       -> a short HTML page when the version it holds (NEWEST) is newer
                                   than the one asked, an empty page when it is not.
Usage: python3 stubs/info_server.py [port]   (the port of SysConst.ServerUrl by default)
"""
import html
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlparse

PORT = 18650
NEWEST = "1.4.0"


def version_tuple(text):
    try:
        return tuple(int(part) for part in text.split("."))
    except ValueError:
        return ()


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlparse(self.path)
        query = parse_qs(url.query)
        if url.path == "/activation":
            self.answer(403, "NG")
        elif url.path == "/info":
            asked = query.get("version", [""])[0]
            body = ""
            if version_tuple(NEWEST) > version_tuple(asked):
                body = ("<html><body><h3>新しいバージョン %s を公開しました</h3>"
                        "<p>お使いのバージョンは %s です。</p></body></html>"
                        % (NEWEST, html.escape(asked)))
            self.answer(200, body)
        else:
            self.answer(404, "")

    def answer(self, status, body):
        data = body.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/html; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, format, *args):
        pass


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else PORT
    ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
