namespace KantanGenogramCore
{
    /// <summary>
    /// 画像の大きさ列挙型
    /// </summary>
    public enum CanvasSize
    {
        /// <summary>
        /// The members rise in order of size, so their numeric values 0 to 2 follow that order.
        /// </summary>
        Small, Middle, Big
    }
}
