/*
 * Line values sit 100 above their fence counterparts, for example FenceDash 1 and LineDash 101.
 */
namespace KantanGenogramCore
{
    /// <summary>
    /// ラインや囲いタイプ（ラインタイプ(Line)は囲いタイプ(Fence)+100）
    /// </summary>
    internal enum LineType
    {
        FenceSolid, FenceDash,
        LineSolid = 100, LineDash = 101
    }
}
