/*
 * Captures a line's type and its ordered points as a snapshot, which SaveData writes out as one
 * line element per instance.
 */
using KantanGenogramCore.Objects;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;

namespace KantanGenogramCore.Save
{
	class LineSave
	{
		private LineType _lineType;

		public LineType LineType
		{
			get { return _lineType; }
		}

		public List<Point> LinePoints
		{
			get { return _linePoints; }
		}

		private List<Point> _linePoints = new List<Point>();

		public LineSave(LineType lineType, List<Point> linePoints)
		{
			_lineType = lineType;

			// AddRange copies the points into this object's own list, so later changes to the
			// caller's list do not alter the saved line.
			_linePoints.AddRange(linePoints);
		}

		public LineSave(LineObject line)
		{
			_lineType = line.LineType;

			_linePoints.AddRange(line.LinePoints);
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();

			sb.Append("LT:" + _lineType);

			foreach (Point p in _linePoints)
			{
				sb.Append(",[X:" + p.X + ",Y:" + p.Y + "]");
			}

			return sb.ToString();
		}
	}

}
