/*
 * Describes one icon by id and image path, and loads its picture when it is constructed. Loading
 * never throws out of the constructor: a missing file or a failed load is logged, and the object
 * keeps the placeholder image.
 */
using System.Drawing;
using System;
using KantanGenogramCore.Properties;

namespace KantanGenogramCore.Config
{
    /// <summary>
    /// アイコン設定クラス
    /// </summary>
    class IconSetting
    {
        private string _id = "";
        private string _imgFile = "";
        /// <summary>
        /// The placeholder picture stays whenever the file is missing or cannot be read as a
        /// bitmap.
        /// </summary>
        private Bitmap _img = Resources.notfound;

        /// <summary> アイコンのIDを取得または設定する。 </summary>
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary> アイコンのイメージファイルのパス情報を取得または設定する。 </summary>
        public string ImgFile
        {
            get { return _imgFile; }
            set { _imgFile = value; }
        }
        /// <summary> アイコンのイメージを取得または設定する。 </summary>
        public Bitmap Img
        {
            get { return _img; }
            set { _img = value; }
        }
        /// <summary> コンストラクタ。(new) </summary>
        public IconSetting(string id, string imgFile)
        {
             _id = id;
            _imgFile = imgFile;
            try
            {
                if (System.IO.File.Exists(_imgFile))
                {
                    // A file that loads but is not a Bitmap fails the cast and goes to the catch
                    // like any other load error.
                    _img = (Bitmap)Image.FromFile(_imgFile);
                }
                else
                {
                    Logger.Write(Logger.Lv.Warn, "画像ファイルの読込に失敗しました。 " + imgFile);
                }
            }
            catch (Exception ex)
            {
                Logger.Write(Logger.Lv.Error, "画像ファイルの読込時にエラーが発生しました。 " + imgFile + " " + ex.Message);
            }
        }
    }
}
