/*
 * Fetches a notice page for this version on a thread-pool thread and keeps the result in static
 * fields that the UI reads. LoadInfo resets them and queues DownloadInfo, which fills _html or
 * _activationFail and sets _isLoad last. A new InfoForm shows whatever _html holds when it is
 * constructed, so one opened before IsLoad is true shows an empty page.
 */
using System;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using KantanGenogramCore.Config;

namespace KantanGenogramCore
{
    /// <summary>
    /// お知らせ画面。お知らせはサーバーからバックグラウンドで取得する。
    /// </summary>
    internal partial class InfoForm : Form
    {
        /// <summary>
        /// Volatile and written last in DownloadInfo, so once IsLoad reads true the other two
        /// fields already hold their final values.
        /// </summary>
        private static volatile bool _isLoad;
        private static bool _activationFail;
        private static string _html = "";

        /// <summary> true:お知らせの取得が終わった。 </summary>
        public static bool IsLoad
        {
            get { return _isLoad; }
        }
        /// <summary> true:サーバーが未認証と答えた。 </summary>
        public static bool ActivationFail
        {
            get { return _activationFail; }
        }
        /// <summary> お知らせのHTML（表示するものがない場合は空） </summary>
        public static string Html
        {
            get { return _html; }
        }

        /// <summary> このバージョンのお知らせの取得をバックグラウンドで始める。 </summary>
        public static void LoadInfo()
        {
            _isLoad = false;
            _activationFail = false;
            _html = "";
            var url = SysConst.ServerUrl + "info?version=" + Uri.EscapeDataString(SysConst.Version);
            ThreadPool.QueueUserWorkItem(state => DownloadInfo(url));
        }

        private static void DownloadInfo(string url)
        {
            try
            {
                using (var client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    _html = client.DownloadString(url);
                }
                SaveCheckAt();
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse
                && ((HttpWebResponse)ex.Response).StatusCode == HttpStatusCode.Forbidden)
            {
                _activationFail = true;
                SaveCheckAt();
            }
            catch (Exception ex)
            {
                Logger.Write(Logger.Lv.Warn, "お知らせの取得に失敗しました。 " + ex.Message);
            }
            _isLoad = true;
        }

        /// <summary> 最新バージョンを確認した日時を設定ファイルに書き出す。 </summary>
        private static void SaveCheckAt()
        {
            SysConfig.CheckAt = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
            SysConfig.SaveConfig();
        }

        public InfoForm()
        {
            this.InitializeComponent();
            this.webBrowser.DocumentText = _html;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
