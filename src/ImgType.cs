namespace KantanGenogramCore
{
    /// <summary>
    /// 出力画像の形式列挙型
    /// </summary>
    public enum ImgType
    {
        /// <summary>
        /// New formats should be added after PNG to keep the existing numeric values unchanged.
        /// </summary>
        JPEG, BMP, PNG
    }
}
