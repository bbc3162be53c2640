using System.Drawing;

namespace KantanGenogramCore
{
    /// <summary>
    /// 座標計算の補助クラス
    /// </summary>
    static class PointHelper
    {
        /// <summary> どのアイコンにも含まれない座標 </summary>
        public static readonly Point Minus1 = new Point(-1, -1);

        /// <summary> 座標の差(a - b)を取得する。 </summary>
        public static Point Minus(Point a, Point b)
        {
            return new Point(a.X - b.X, a.Y - b.Y);
        }
    }
}
