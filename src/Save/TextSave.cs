/*
 * Holds one text item's string, font size, writing direction and position for saving. SaveData
 * writes each field as its own element and rebuilds instances from them with the five-value
 * constructor.
 */
using KantanGenogramCore.Objects;

namespace KantanGenogramCore.Save
{
	class TextSave
	{
		private string _text;

		public string Text
		{
			get { return _text; }
			set { _text = value; }
		}

		private float _fontSize;

		public float FontSize
		{
			get { return _fontSize; }
			set { _fontSize = value; }
		}

		private bool _verticalWriting;

		public bool VerticalWriting
		{
			get { return _verticalWriting; }
			set { _verticalWriting = value; }
		}

		private int _x;

		public int X
		{
			get { return _x; }
			set { _x = value; }
		}

		private int _y;

		public int Y
		{
			get { return _y; }
			set { _y = value; }
		}

		public TextSave(string text, float fontSize, bool verticalWriting, int x, int y)
		{
			_text = text;
			_fontSize = fontSize;
			_verticalWriting = verticalWriting;
			_x = x;
			_y = y;
		}

		public TextSave(TextObject text)
		{
			_text = text.Text;
			_fontSize = text.FontSize;
			_verticalWriting = text.VerticalWriting;
			_x = text.X;
			_y = text.Y;
		}

		/// <summary>
		/// Produces a one-line summary. For example, text Hi at size 12, horizontal, at (5,8) gives
		/// TEXT:Hi,FS:12,VW:False,[X:5,Y:8].
		/// </summary>
		public override string ToString()
		{
			return "TEXT:" + _text + ",FS:" + _fontSize + ",VW:" + _verticalWriting.ToString() + ",[X:" + _x + ",Y:" + _y + "]";
		}
	}
}
