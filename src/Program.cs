/*
 * Entry point: loads the configuration, creates the main window, passes it an optional first
 * argument as the .gen file to open, and runs it.
 */
using System;
using System.Windows.Forms;
using KantanGenogramCore.Config;

namespace KantanGenogramCore
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。第1引数に.genファイルを指定すると起動時に開く。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            SysConfig.ReadConfig();
            var form = new MainForm();
            if (args.Length > 0)
            {
                form.StartupSavePath = args[0];
            }
            Application.Run(form);
        }
    }
}
