/*
 * Asks the server whether this machine is activated, sending the escaped machine name in the query
 * string. Only a reply that is exactly "OK" after trimming counts as activated.
 */
using System;
using System.Net;
using System.Text;

namespace KantanGenogramCore
{
    /// <summary>
    /// ライセンス認証の確認クラス
    /// </summary>
    static class ActivationHelper
    {
        /// <summary>
        /// このパソコンが認証済みかをサーバーに問い合わせる。サーバーにつながらない場合は例外を投げる。
        /// </summary>
        /// <returns>True:認証済み</returns>
        public static bool CheckActivation()
        {
            var url = SysConst.ServerUrl + "activation?machine=" + Uri.EscapeDataString(Environment.MachineName);
            // An HTTP error status counts as not activated. Other WebException kinds, such as a
            // failed connection, are not caught and reach the caller.
            try
            {
                using (var client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    return client.DownloadString(url).Trim() == "OK";
                }
            }
            catch (WebException ex) when (ex.Status == WebExceptionStatus.ProtocolError)
            {
                // サーバーが認証を拒否した(403など)。
                return false;
            }
        }
    }
}
