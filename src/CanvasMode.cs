/*
 * Canvas modes, where Normal is documented as the default.
 */
namespace KantanGenogramCore
{
    internal enum CanvasMode
    {
        /// <summary>Default</summary>
        Normal, Line
    }
}
