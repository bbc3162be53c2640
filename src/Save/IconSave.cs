/*
 * Holds an icon's id and position as plain values. SaveData's loaders build it from raw fields, or
 * it is copied from an IconObject, and SaveData writes these three values for each icon.
 */
using KantanGenogramCore.Objects;

namespace KantanGenogramCore.Save
{
	class IconSave
	{
		private string _id;

		public string Id
		{
			get { return _id; }
			set { _id = value; }
		}

		private int _iconX;

		public int IconX
		{
			get { return _iconX; }
			set { _iconX = value; }
		}

		private int _iconY;

		public int IconY
		{
			get { return _iconY; }
			set { _iconY = value; }
		}

		public IconSave(string id, int iconX, int iconY)
		{
			_id = id;
			_iconX = iconX;
			_iconY = iconY;
		}

		public IconSave(IconObject icon)
		{
			_id = icon.Id;
			_iconX = icon.IconX ;
			_iconY = icon.IconY ;
		}

		public override string ToString()
		{
			return "ID:" + _id + ",[IconX:" + _iconX + ",IconY:" + _iconY + "]";
		}
	}
}
