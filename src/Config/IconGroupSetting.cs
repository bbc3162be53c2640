/*
 * Names a group of icon settings and owns the list that holds them. The list is created once and
 * has no setter, so callers fill or clear it in place rather than replace it.
 */
using System.Collections.Generic;

namespace KantanGenogramCore.Config
{
    /// <summary>
    /// アイコングループ設定クラス
    /// </summary>
    class IconGroupSetting
    {
        private string _name = "";
        private List<IconSetting> _iconSettings = new List<IconSetting>();

        /// <summary> グループ名を取得または設定する。 </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary> アイコン設定リストを取得する。 </summary>
        public List<IconSetting> IconSettings
        {
            get { return _iconSettings; }
        }
        /// <summary> コンストラクタ。(new) </summary>
        public IconGroupSetting(string name)
        {
            _name = name;
        }
    }
}
