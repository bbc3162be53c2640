namespace KantanGenogramCore
{
    /// <summary>
    /// アイコンなどの「状態」
    /// </summary>
    internal enum ObjectState
    {
        /// <summary>通常</summary>
        None,
        /// <summary>マウスが重なってる状態</summary>
        Over,
        /// <summary>ドラッグしてる状態</summary>
        Selected
    }
}
