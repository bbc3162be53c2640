/*
 * Appends timestamped, level-tagged lines to the log file in the user folder. Messages below a
 * settable minimum level are dropped, and a failed write never raises an exception to the caller.
 */
using System;
using System.IO;

namespace KantanGenogramCore
{
    /// <summary>
    /// ログ出力クラス
    /// </summary>
    static class Logger
    {
        /// <summary> ログ出力レベル（config.xmlのlog_lvの値） </summary>
        public enum Lv
        {
            Debug = 0, Info = 1, Warn = 2, Error = 3
        }

        private static Lv _defaultLv = Lv.Warn;

        /// <summary> 出力するログの最低レベルを取得または設定する。 </summary>
        public static Lv DefaultLv
        {
            get { return _defaultLv; }
            set { _defaultLv = value; }
        }

        /// <summary> ログを書き出す。（出力に失敗しても例外は投げない） </summary>
        public static void Write(Lv lv, string message)
        {
            // Lv values are ordered; with the default Warn, Debug and Info messages are dropped.
            if (lv < _defaultLv)
            {
                return;
            }
            try
            {
                // The folder is created on every write, so logging works even if nothing else has
                // created it yet.
                Directory.CreateDirectory(SysConst.UserFolder);
                File.AppendAllText(SysConst.LogFile,
                    DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [" + lv + "] " + message + Environment.NewLine);
            }
            catch (Exception)
            {
            }
        }
    }
}
