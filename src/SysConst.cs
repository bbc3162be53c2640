using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;

namespace KantanGenogramCore
{
    /// <summary>
    /// システム定数クラス
    /// </summary>
    static class SysConst
    {
        /// <summary> 選択状態の枠線ペン </summary>
        public static readonly Pen SelectBorderPen = new Pen(Color.OrangeRed, 2);
        /// <summary> マウスオーバー状態の枠線ペン </summary>
        public static readonly Pen MouseOverBorderPen = new Pen(Color.LimeGreen, 2);
        /// <summary> アイコンの枠線ペン </summary>
        public static readonly Pen IconBorderPen = new Pen(Color.Gray, 1);
        /// <summary> 実線のペン </summary>
        public static readonly Pen LinePen = new Pen(Color.Black, 2);
        /// <summary> 破線のペン </summary>
        public static readonly Pen DashLinePen = new Pen(Color.Black, 2) { DashStyle = DashStyle.Dash };
        /// <summary> 線のマウスオーバー状態のペン（当たり判定の幅を兼ねる） </summary>
        public static readonly Pen LineMouseOverBorderPen = new Pen(Color.LightGreen, 10);
        /// <summary> 線の選択状態のペン </summary>
        public static readonly Pen LineSelectBorderPen = new Pen(Color.LightSalmon, 10);

        /// <summary> キャンバスサイズ：小 </summary>
        public static readonly Size CanvasSmallSize = new Size(960, 960);
        /// <summary> キャンバスサイズ：中 </summary>
        public static readonly Size CanvasMiddleSize = new Size(1440, 1440);
        /// <summary> キャンバスサイズ：大 </summary>
        public static readonly Size CanvasBigSize = new Size(1920, 1920);

        /// <summary> 文字オブジェクトのフォント名 </summary>
        public const string TextFontFamily = "MS UI Gothic";
        /// <summary> 画像出力時の余白(px) </summary>
        public const int ImgMargin = 20;

        /// <summary> ユーザー設定フォルダー </summary>
        public static readonly string UserFolder = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Genogram");
        /// <summary> ユーザー設定ファイル </summary>
        public static readonly string UserConfigXmlFile = Path.Combine(UserFolder, "config.xml");
        /// <summary> ログファイル </summary>
        public static readonly string LogFile = Path.Combine(UserFolder, "genogram.log");

        /// <summary> このプログラムのバージョン </summary>
        public static readonly string Version = typeof(SysConst).Assembly.GetName().Version.ToString(3);

        /// <summary> ライセンス認証・お知らせサーバーのアドレス </summary>
        public const string ServerUrl = "http://localhost:18650/";
    }
}
