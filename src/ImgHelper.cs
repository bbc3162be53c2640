/*
 * Small image helpers that pad a bitmap with a white border, save it in a chosen format, and
 * dispose a set of objects while skipping nulls.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace KantanGenogramCore
{
    /// <summary>
    /// 画像処理の補助クラス
    /// </summary>
    static class ImgHelper
    {
        /// <summary> 画像の周囲に白い余白を付けた画像に置き換える。（元の画像は破棄する） </summary>
        public static void AddMargin(ref Bitmap img)
        {
            // Each side grows by SysConst.ImgMargin; with a margin of 10, a 100x50 image becomes
            // 120x70, with the original drawn at (10, 10).
            var newImg = new Bitmap(img.Width + SysConst.ImgMargin * 2, img.Height + SysConst.ImgMargin * 2);
            using (var g = Graphics.FromImage(newImg))
            {
                g.Clear(Color.White);
                g.DrawImage(img, SysConst.ImgMargin, SysConst.ImgMargin, img.Width, img.Height);
            }
            // The caller's old Bitmap is disposed and the ref variable now holds the new one, so
            // no other reference to the old image may be used afterwards.
            img.Dispose();
            img = newImg;
        }

        /// <summary> 画像を指定の形式でファイルに保存する。 </summary>
        public static void SaveImg(Bitmap img, string fileName, ImgType type)
        {
            // Any type other than BMP and PNG is saved as JPEG.
            var format = ImageFormat.Jpeg;
            switch (type)
            {
                case ImgType.BMP: format = ImageFormat.Bmp; break;
                case ImgType.PNG: format = ImageFormat.Png; break;
            }
            img.Save(fileName, format);
        }

        /// <summary> nullでないオブジェクトを破棄する。 </summary>
        public static void RunDispose(params IDisposable[] objs)
        {
            foreach (var obj in objs)
            {
                if (obj != null)
                {
                    obj.Dispose();
                }
            }
        }
    }
}
