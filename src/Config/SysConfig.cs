/*
 * Keeps the application's settings in static fields and loads them from an XML file. It uses a
 * per-user file when one exists and otherwise config.xml. Reading checks the version element and
 * parses only a value of 1.0.0. That fills the log level, the update-check flag, the last check
 * time, the flat icon list and the icon groups; icons that no group claims stay in the default
 * group. Saving reloads the chosen file, updates update_check and check_at, and writes the result
 * to the per-user path whichever file it loaded.
 */
using System.Collections.Generic;
using System;
using System.Xml;
using System.IO;
using System.Windows.Forms;

namespace KantanGenogramCore.Config
{
    /// <summary>
    /// アプリケーション設定ファイルモジュールクラス
    /// </summary>
    static class SysConfig
    {
        private static string _version = "";
        /// <summary>
        /// This is the master list of every icon read. The groups and the default group hold
        /// references to these same objects, not copies.
        /// </summary>
        private static List<IconSetting> _iconSettings = new List<IconSetting>();
        /// <summary>
        /// A single instance is kept across reloads and only its list is cleared and refilled, so
        /// code holding this object sees the new contents.
        /// </summary>
        private static IconGroupSetting _defaultGroupSetting = new IconGroupSetting("default");
        private static List<IconGroupSetting> _iconGroupSettings = new List<IconGroupSetting>();
        private static bool _updateCheck = true;
        private static string _checkAt;

        /// <summary> 設定ファイルのバージョンを取得する。 </summary>
        public static string Version
        {
            get { return _version; }
        }
        /// <summary> アイコン設定リストを取得する。 </summary>
        public static List<IconSetting> IconSettings
        {
            get { return _iconSettings; }
        }
        /// <summary> デフォルトのアイコングループ設定を取得する。 </summary>
        public static IconGroupSetting DefaultGroupSetting
        {
            get { return _defaultGroupSetting; }
        }
        /// <summary> アイコングループ設定リストを取得する。 </summary>
        public static List<IconGroupSetting> IconGroupSettings
        {
            get { return _iconGroupSettings; }
        }
        /// <summary> true:起動時最新バージョン確認する。false:起動時最新バージョン確認しない。 </summary>
        public static bool UpdateCheck
        {
            get { return _updateCheck; }
            set { _updateCheck = value; }
        }
        /// <summary> 最後に最新のバージョン確認した日時を取得または設定する。 </summary>
        public static string CheckAt
        {
            get { return _checkAt; }
            set { _checkAt = value; }
        }
        /// <summary> 設定ファイルを読み込む。 </summary>
        /// <returns>True:読み込みOK</returns>
        public static bool ReadConfig()
        {
            // ユーザー設定ファイルが存在する場合は、そちらを優先して読み込む。
            if (File.Exists(SysConst.UserConfigXmlFile))
            {
                return ReadConfig(SysConst.UserConfigXmlFile);
            }
            else
            {
                // This is a relative path, so it resolves against the process's current directory.
                return ReadConfig(@"config.xml");
            }
        }
        /// <summary>
        /// 読込ファイルを読み込む。
        /// </summary>
        /// <param name="xmlFile">読込ファイルのパス情報</param>
        /// <returns>True:読み込みOK</returns>
        private static bool ReadConfig(string xmlFile)
        {
            try
            {
                XmlDocument xml = new XmlDocument();
                // A null resolver stops the loader from fetching external DTDs or entities that
                // the file references.
                xml.XmlResolver = null;
                xml.Load(xmlFile);

                // Reset first, so a file without a version element reports an empty Version and
                // none of its settings are applied. Lists from an earlier read are then left as
                // they were.
                _version = "";
                if (xml.SelectSingleNode("/config/version") != null)
                {
                    _version = xml["config"]["version"].InnerText;
                }
                if (_version == "1.0.0")
                {
                    ReadConfig_1_0_0(xml);
                }
            }
            catch (Exception ex)
            {
                // Any failure ends here and the method returns false, including exceptions thrown
                // inside the version-specific parser. Fields set before the failure keep their new
                // values.
                Logger.Write(Logger.Lv.Warn, "設定ファイルの読込に失敗しました。 " + ex.Message);
                return false;
            }
            return true;
        }
        /// <summary> ヴァージョン1.0.0の読込処理 </summary>
        /// <param name="xml">XmlDocumentオブジェクト</param>
        private static void ReadConfig_1_0_0(XmlDocument xml)
        {
            // ログ出力レベル
            if (xml.SelectSingleNode("/config/log_lv") != null)
            {
                int log_lv;
                // Non-numeric text becomes -1 before the same check. A number that is not a
                // defined Logger.Lv member leaves the current level untouched.
                log_lv = int.TryParse(xml["config"]["log_lv"].InnerText, out log_lv) ? log_lv : -1;
                if (Enum.IsDefined(typeof(Logger.Lv), log_lv))
                {
                    Logger.DefaultLv = (Logger.Lv)log_lv;
                }
            }
            // 起動時最新バージョンチェック
            if (xml.SelectSingleNode("/config/update_check") != null)
            {
                // bool.Parse accepts True or False in any letter case. Other text throws and makes
                // ReadConfig return false.
                _updateCheck = bool.Parse(xml.SelectSingleNode("/config/update_check").InnerText);
            }
            // 最新バージョン確認日
            if (xml.SelectSingleNode("/config/check_at") != null)
            {
                _checkAt = xml.SelectSingleNode("/config/check_at").InnerText;
            }
            // アイコンファイル格納フォルダ
            string file_dir = "";
            if (xml.SelectSingleNode("/config/file_dir") != null)
            {
                // A relative folder is joined to the executable's folder. When file_dir is absent,
                // icon file names stay relative to the current directory.
                file_dir = Path.Combine(Application.StartupPath, xml["config"]["file_dir"].InnerText);
            }

            // アイコン設定リスト
            XmlNodeList x_icons = xml.SelectNodes("/config/icons/icon");
            // Both lists are cleared before refilling, so repeated reads do not duplicate entries.
            _iconSettings.Clear();
            _defaultGroupSetting.IconSettings.Clear();
            foreach (XmlNode x_icon in x_icons)
            {
                if (x_icon["id"] != null && x_icon["file"] != null)
                {
                    _iconSettings.Add(new IconSetting(x_icon["id"].InnerText, Path.Combine(file_dir, x_icon["file"].InnerText)));
                    // Every icon starts in the default group; the group pass below moves claimed
                    // icons out of it.
                    _defaultGroupSetting.IconSettings.Add(_iconSettings[_iconSettings.Count - 1]);
                }
            }
            // アイコングループ設定リスト
            XmlNodeList x_groups = xml.SelectNodes("/config/groups/group");
            _iconGroupSettings.Clear();
            foreach (XmlNode x_group in x_groups)
            {
                if (x_group["name"] != null)
                {
                    var tmpGroup = new IconGroupSetting(x_group["name"].InnerText);
                    // Example: icons A, B and C, with one group listing B and C, leave A alone in
                    // the default group and put B and C in the named group. An icon listed by two
                    // groups ends up in both, and unknown ids are skipped.
                    foreach (XmlNode x_icon_id in x_group.SelectNodes("./icon_id"))
                    {
                        var setting = FindIconSetting(x_icon_id.InnerText);
                        if (setting != null)
                        {
                            _defaultGroupSetting.IconSettings.Remove(setting);
                            tmpGroup.IconSettings.Add(setting);
                        }
                    }
                    _iconGroupSettings.Add(tmpGroup);
                }
            }
        }
        /// <summary> アイコン設定情報を検索する。 </summary>
        public static IconSetting FindIconSetting(string id)
        {
            // Returns the first icon whose id matches exactly, or null when none does. With
            // duplicate ids, the later entries are never found.
            return _iconSettings.Find(i => i.Id == id);
        }

        /// <summary> 設定ファイルを書き出す。 </summary>
        /// <returns>True:書き出しOK</returns>
        public static bool SaveConfig()
        {
            // ユーザー設定ファイルが存在する場合は、そちらを優先して読み込む。
            if (File.Exists(SysConst.UserConfigXmlFile))
            {
                return SaveConfig(SysConst.UserConfigXmlFile);
            }
            else
            {
                return SaveConfig(@"config.xml");
            }
        }
        /// <summary>
        /// 書込ファイルを書き出す。
        /// </summary>
        /// <param name="xmlFile">書込ファイルのパス情報</param>
        /// <returns>True:書き出しOK</returns>
        private static bool SaveConfig(string xmlFile)
        {
            try
            {
                XmlDocument xml = new XmlDocument();
                xml.XmlResolver = null;
                // The existing file is loaded first, so elements this class does not manage are
                // written back unchanged.
                xml.Load(xmlFile);

                // ユーザー設定フォルダーの作成
                var folder = Path.GetDirectoryName(SysConst.UserConfigXmlFile);
                // The per-user folder is created even when the source is config.xml, because the
                // save targets the per-user file.
                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }

                _version = "";
                if (xml.SelectSingleNode("/config/version") != null)
                {
                    _version = xml["config"]["version"].InnerText;
                }
                // Only a 1.0.0 file is written. For any other version, nothing is saved and the
                // method still returns true.
                if (_version == "1.0.0")
                {
                    SaveConfig_1_0_0(xml);
                }
            }
            catch (Exception ex)
            {
                Logger.Write(Logger.Lv.Warn, "設定ファイルの書込に失敗しました。 " + ex.Message);
                return false;
            }
            return true;
        }
        /// <summary> ヴァージョン1.0.0の書込処理 </summary>
        /// <param name="xml">XmlDocumentオブジェクト</param>
        private static void SaveConfig_1_0_0(XmlDocument xml)
        {
            // configタグがない場合は追加する。
            if (xml.SelectSingleNode("/config") == null)
            {
                xml.AppendChild(xml.CreateElement("config"));
            }
            // update_checkタグがない場合は追加する。
            if (xml.SelectSingleNode("/config/update_check") == null)
            {
                xml["config"].AppendChild(xml.CreateElement("update_check"));
            }
            // check_atタグがない場合は追加する。
            if (xml.SelectSingleNode("/config/check_at") == null)
            {
                xml["config"].AppendChild(xml.CreateElement("check_at"));
            }
            // Booleans are written as True or False, which bool.Parse reads back on the next load.
            xml["config"]["update_check"].InnerText = _updateCheck.ToString();
            xml["config"]["check_at"].InnerText = _checkAt;

            // Example: with no per-user file, SaveConfig loads config.xml and writes its content
            // plus these two values to the per-user path. From then on, ReadConfig prefers that
            // file.
            xml.Save(SysConst.UserConfigXmlFile);
        }
    }
}
