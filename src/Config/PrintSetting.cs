/*
 * Holds page margins, a shrink-to-fit flag and six header and footer strings for printing. Values
 * are fixed at construction because every property is read-only. A changed setup therefore means
 * building a new instance, either with the defaults or through the thirteen-argument constructor.
 * The class does no printing or unit conversion itself; it only carries the values.
 */
using System.Drawing.Printing;

namespace KantanGenogramCore.Config
{
    /// <summary>
    /// 印刷設定クラス
    /// </summary>
    class PrintSetting
    {
        /// <summary>
        /// Margins are decimal values in centimetres, following the property summaries.
        /// </summary>
        private decimal _marginTop;
        private decimal _marginLeft;
        private decimal _marginRight;
        private decimal _marginBottom;
        /// <summary>
        /// The header and footer margins are kept separately from the top and bottom page margins.
        /// </summary>
        private decimal _marginHeader;
        private decimal _marginFooter;
        /// <summary>
        /// Stores the shrink-to-fit choice exposed by ResizePrint; no scaling happens in this
        /// class.
        /// </summary>
        private bool _resizePrint;
        /// <summary>
        /// There are three header slots and three footer slots, one for each horizontal position.
        /// </summary>
        private string _headerLeft;
        private string _headerCenter;
        private string _headerRight;
        private string _footerLeft;
        private string _footerCenter;
        private string _footerRight;

        /// <summary> 印刷の余白：上(cm単位)を取得する。 </summary>
        public decimal MarginTop
        {
            get { return _marginTop; }
        }
        /// <summary> 印刷の余白：左(cm単位)を取得する。 </summary>
        public decimal MarginLeft
        {
            get { return _marginLeft; }
        }
        /// <summary> 印刷の余白：右(cm単位)を取得する。 </summary>
        public decimal MarginRight
        {
            get { return _marginRight; }
        }
        /// <summary> 印刷の余白：下(cm単位)を取得する。 </summary>
        public decimal MarginBottom
        {
            get { return _marginBottom; }
        }
        /// <summary> 印刷の余白：ヘッダー(cm単位)を取得する。 </summary>
        public decimal MarginHeader
        {
            get { return _marginHeader; }
        }
        /// <summary> 印刷の余白：フッター(cm単位)を取得する。 </summary>
        public decimal MarginFooter
        {
            get { return _marginFooter; }
        }
        /// <summary> 印刷用紙より大きいサイズの場合に印刷用紙に合わせて縮小して印刷する。 </summary>
        public bool ResizePrint
        {
            get { return _resizePrint; }
        }
        /// <summary> ヘッダー左文字列を取得する。 </summary>
        public string HeaderLeft
        {
            get { return _headerLeft; }
        }
        /// <summary> ヘッダー中央文字列を取得する。 </summary>
        public string HeaderCenter
        {
            get { return _headerCenter; }
        }
        /// <summary> ヘッダー右文字列を取得する。 </summary>
        public string HeaderRight
        {
            get { return _headerRight; }
        }
        /// <summary> フッター左文字列を取得する。 </summary>
        public string FooterLeft
        {
            get { return _footerLeft; }
        }
        /// <summary> フッター中央文字列を取得する。 </summary>
        public string FooterCenter
        {
            get { return _footerCenter; }
        }
        /// <summary> フッター右文字列を取得する。 </summary>
        public string FooterRight
        {
            get { return _footerRight; }
        }
        /// <summary> コンストラクタ。(new：デフォルト印刷設定) </summary>
        public PrintSetting()
        {
            // The default setup is 1 cm on all four page sides and 0.2 cm for the header and
            // footer. Shrink-to-fit is on, and every header and footer string is empty rather than
            // null.
            _marginTop = 1M;        // 印刷の余白：上(cm単位)
            _marginLeft = 1M;       // 印刷の余白：左(cm単位)
            _marginRight = 1M;      // 印刷の余白：右(cm単位)
            _marginBottom = 1M;     // 印刷の余白：下(cm単位)
            _marginHeader = 0.2M;   // 印刷の余白：ヘッダー(cm単位)
            _marginFooter = 0.2M;   // 印刷の余白：フッター(cm単位)
            _resizePrint = true;    // 印刷用紙より大きい場合は縮小する。
            _headerLeft = "";       // ヘッダー左文字列
            _headerCenter = "";     // ヘッダー中央文字列
            _headerRight = "";      // ヘッダー右文字列
            _footerLeft = "";       // フッター左文字列
            _footerCenter = "";     // フッター中央文字列
            _footerRight = "";      // フッター右文字列
        }
        /// <summary> コンストラクタ。(new) </summary>
        public PrintSetting(decimal marginTop, decimal marginLeft, decimal marginRight, decimal marginBottom,
            decimal marginHeader, decimal marginFooter, bool resizePrint,
            string headerLeft, string headerCenter, string headerRight, string footerLeft, string footerCenter, string footerRight)
        {
            // Arguments are stored as given with no range check, so negative margins or null
            // strings pass through unchanged. Only the parameterless constructor guarantees empty
            // strings.
            _marginTop = marginTop;
            _marginLeft = marginLeft;
            _marginRight = marginRight;
            _marginBottom = marginBottom;
            _marginHeader = marginHeader;
            _marginFooter = marginFooter;
            _resizePrint = resizePrint;
            _headerLeft = headerLeft;
            _headerCenter = headerCenter;
            _headerRight = headerRight;
            _footerLeft = footerLeft;
            _footerCenter = footerCenter;
            _footerRight = footerRight;
        }
    }
}
