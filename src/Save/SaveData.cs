/*
 * Serializes a genogram's canvas size, print settings, icons, lines and texts to an XML document,
 * and reads such documents back into static state. Save and GetSave both build a save root stamped
 * with version 1.3.2 and delegate the body to Save_1_0_1, then either write a file or return the
 * text. Load and LoadXml clear the shared lists, read the version element and dispatch on it.
 * Version 1.0.0 goes to Load_1_0_0, which reads fence elements, while 1.0.1, 1.3.1 and 1.3.2 go to
 * Load_1_0_1, which reads line elements. Callers read the results through the static properties
 * after a load.
 */
using KantanGenogramCore.Config;
using KantanGenogramCore.Objects;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;

namespace KantanGenogramCore.Save
{
    static class SaveData
    {
        #region 保存処理

        /// <summary>
        /// Only the load methods set these, and they are exposed through CanvasSize and
        /// PrintSetting. The save path takes its values from the CommonSave argument instead.
        /// </summary>
        static private Size _canvasSize;
        static private PrintSetting _printSetting;

        /// <summary>
        /// Creates a fresh document with a declaration (UTF-8, standalone no), a save root and its
        /// version child before the body is filled. The root must exist first, because Save_1_0_1
        /// looks it up with xml["save"]. XmlDocument.Save overwrites any existing file at the path.
        /// </summary>
        static public void Save(string file, CommonSave common, List<IconSave> icons, List<LineSave> lines, List<TextSave> texts)
        {
            XmlDocument xml = new XmlDocument();
            xml.AppendChild(xml.CreateXmlDeclaration("1.0", "UTF-8", "no"));
            xml.AppendChild(xml.CreateElement("save"));
            xml["save"].AppendChild(xml.CreateElement("version"));
            // This version string decides which loader reads the file back: 1.3.2 is routed to
            // Load_1_0_1, which matches the element names Save_1_0_1 writes.
            xml["save"]["version"].InnerText = "1.3.2";

            Save_1_0_1(xml, common, icons, lines, texts);

            xml.Save(file);
        }

        /// <summary>
        /// Builds the same document as Save but returns it as text. OuterXml includes the
        /// declaration, so passing the result to LoadXml reads it back through the 1.3.2 branch.
        /// </summary>
        static public string GetSave(CommonSave common, List<IconSave> icons, List<LineSave> lines, List<TextSave> texts)
        {
            XmlDocument xml = new XmlDocument();
            xml.AppendChild(xml.CreateXmlDeclaration("1.0", "UTF-8", "no"));
            xml.AppendChild(xml.CreateElement("save"));
            xml["save"].AppendChild(xml.CreateElement("version"));
            xml["save"]["version"].InnerText = "1.3.2";

            Save_1_0_1(xml, common, icons, lines, texts);

            return xml.OuterXml;
        }

        /// <summary>
        /// Writes the body in the older layout, where lines sit under a fences element as fence
        /// children. Apart from those two names it matches Save_1_0_1, and its output is the layout
        /// Load_1_0_0 reads.
        /// </summary>
        static private void Save_1_0_0(XmlDocument xml, CommonSave common, List<IconSave> icons, List<LineSave> fences, List<TextSave> texts)
        {
            XmlElement save = xml["save"];

            save.AppendChild(xml.CreateElement("canvas_x"));
            save.AppendChild(xml.CreateElement("canvas_y"));
            save["canvas_x"].InnerText = common.CanvasSize.Width.ToString();
            save["canvas_y"].InnerText = common.CanvasSize.Height.ToString();

            save.AppendChild(xml.CreateElement("print_margin_t"));
            save.AppendChild(xml.CreateElement("print_margin_l"));
            save.AppendChild(xml.CreateElement("print_margin_r"));
            save.AppendChild(xml.CreateElement("print_margin_b"));
            save.AppendChild(xml.CreateElement("print_margin_h"));
            save.AppendChild(xml.CreateElement("print_margin_f"));
            save["print_margin_t"].InnerText = common.PrintSetting.MarginTop.ToString();
            save["print_margin_l"].InnerText = common.PrintSetting.MarginLeft.ToString();
            save["print_margin_r"].InnerText = common.PrintSetting.MarginRight.ToString();
            save["print_margin_b"].InnerText = common.PrintSetting.MarginBottom.ToString();
            save["print_margin_h"].InnerText = common.PrintSetting.MarginHeader.ToString();
            save["print_margin_f"].InnerText = common.PrintSetting.MarginFooter.ToString();

            save.AppendChild(xml.CreateElement("resize_print"));
            save["resize_print"].InnerText = common.PrintSetting.ResizePrint.ToString();

            save.AppendChild(xml.CreateElement("print_header_left"));
            save.AppendChild(xml.CreateElement("print_header_center"));
            save.AppendChild(xml.CreateElement("print_header_right"));
            save["print_header_left"].InnerText = common.PrintSetting.HeaderLeft.ToString();
            save["print_header_center"].InnerText = common.PrintSetting.HeaderCenter.ToString();
            save["print_header_right"].InnerText = common.PrintSetting.HeaderRight.ToString();
            save.AppendChild(xml.CreateElement("print_footer_left"));
            save.AppendChild(xml.CreateElement("print_footer_center"));
            save.AppendChild(xml.CreateElement("print_footer_right"));
            save["print_footer_left"].InnerText = common.PrintSetting.FooterLeft.ToString();
            save["print_footer_center"].InnerText = common.PrintSetting.FooterCenter.ToString();
            save["print_footer_right"].InnerText = common.PrintSetting.FooterRight.ToString();

            save.AppendChild(xml.CreateElement("icons"));
            save.AppendChild(xml.CreateElement("fences"));
            save.AppendChild(xml.CreateElement("texts"));

            foreach (IconSave icon in icons)
            {
                XmlElement tmp;

                tmp = xml.CreateElement("icon");
                tmp.AppendChild(xml.CreateElement("id"));
                tmp.AppendChild(xml.CreateElement("x"));
                tmp.AppendChild(xml.CreateElement("y"));
                tmp["id"].InnerText = icon.Id;
                tmp["x"].InnerText = icon.IconX.ToString();
                tmp["y"].InnerText = icon.IconY.ToString();

                save["icons"].AppendChild(tmp);
            }

            foreach (LineSave line in fences)
            {
                XmlElement tmp_fence;
                tmp_fence = xml.CreateElement("fence");
                tmp_fence.AppendChild(xml.CreateElement("line-type"));
                // A line type is stored as its integer value, not its name. The loaders convert it
                // back and reject numbers that are not defined members of LineType.
                tmp_fence["line-type"].InnerText = ((int)line.LineType).ToString();

                foreach (Point p in line.LinePoints)
                {
                    XmlElement tmp_p;
                    tmp_p = xml.CreateElement("p");
                    tmp_p.AppendChild(xml.CreateElement("x"));
                    tmp_p.AppendChild(xml.CreateElement("y"));
                    tmp_p["x"].InnerText = p.X.ToString();
                    tmp_p["y"].InnerText = p.Y.ToString();
                    tmp_fence.AppendChild(tmp_p);
                }

                save["fences"].AppendChild(tmp_fence);
            }

            foreach (TextSave text in texts)
            {
                XmlElement tmp;
                tmp = xml.CreateElement("text");
                tmp.AppendChild(xml.CreateElement("text"));
                tmp.AppendChild(xml.CreateElement("font-size"));
                tmp.AppendChild(xml.CreateElement("vertical-writing"));
                tmp.AppendChild(xml.CreateElement("x"));
                tmp.AppendChild(xml.CreateElement("y"));
                tmp["text"].InnerText = text.Text;
                tmp["font-size"].InnerText = text.FontSize.ToString();
                tmp["vertical-writing"].InnerText = text.VerticalWriting.ToString();
                tmp["x"].InnerText = text.X.ToString();
                tmp["y"].InnerText = text.Y.ToString();

                save["texts"].AppendChild(tmp);
            }
        }

        /// <summary>
        /// Appends every body element directly under the existing save root in a fixed order:
        /// canvas size, six margins, the resize flag, three headers, three footers, then the icons,
        /// lines and texts containers. Each value is written with ToString(), so a Size of 800 by
        /// 600 yields canvas_x 800 and canvas_y 600. Empty lists still produce their empty
        /// container elements.
        /// </summary>
        static private void Save_1_0_1(XmlDocument xml, CommonSave common, List<IconSave> icons, List<LineSave> lines, List<TextSave> texts)
        {
            XmlElement save = xml["save"];

            save.AppendChild(xml.CreateElement("canvas_x"));
            save.AppendChild(xml.CreateElement("canvas_y"));
            // Indexing save by name returns the first child with that name. Each name is appended
            // only once to the new root, so the lookup finds the element just created.
            save["canvas_x"].InnerText = common.CanvasSize.Width.ToString();
            save["canvas_y"].InnerText = common.CanvasSize.Height.ToString();

            save.AppendChild(xml.CreateElement("print_margin_t"));
            save.AppendChild(xml.CreateElement("print_margin_l"));
            save.AppendChild(xml.CreateElement("print_margin_r"));
            save.AppendChild(xml.CreateElement("print_margin_b"));
            save.AppendChild(xml.CreateElement("print_margin_h"));
            save.AppendChild(xml.CreateElement("print_margin_f"));
            save["print_margin_t"].InnerText = common.PrintSetting.MarginTop.ToString();
            save["print_margin_l"].InnerText = common.PrintSetting.MarginLeft.ToString();
            save["print_margin_r"].InnerText = common.PrintSetting.MarginRight.ToString();
            save["print_margin_b"].InnerText = common.PrintSetting.MarginBottom.ToString();
            save["print_margin_h"].InnerText = common.PrintSetting.MarginHeader.ToString();
            save["print_margin_f"].InnerText = common.PrintSetting.MarginFooter.ToString();

            save.AppendChild(xml.CreateElement("resize_print"));
            // A bool is written as True or False, which bool.Parse in the loaders accepts back.
            save["resize_print"].InnerText = common.PrintSetting.ResizePrint.ToString();

            save.AppendChild(xml.CreateElement("print_header_left"));
            save.AppendChild(xml.CreateElement("print_header_center"));
            save.AppendChild(xml.CreateElement("print_header_right"));
            save["print_header_left"].InnerText = common.PrintSetting.HeaderLeft.ToString();
            save["print_header_center"].InnerText = common.PrintSetting.HeaderCenter.ToString();
            save["print_header_right"].InnerText = common.PrintSetting.HeaderRight.ToString();
            save.AppendChild(xml.CreateElement("print_footer_left"));
            save.AppendChild(xml.CreateElement("print_footer_center"));
            save.AppendChild(xml.CreateElement("print_footer_right"));
            save["print_footer_left"].InnerText = common.PrintSetting.FooterLeft.ToString();
            save["print_footer_center"].InnerText = common.PrintSetting.FooterCenter.ToString();
            save["print_footer_right"].InnerText = common.PrintSetting.FooterRight.ToString();

            save.AppendChild(xml.CreateElement("icons"));
            save.AppendChild(xml.CreateElement("lines"));
            save.AppendChild(xml.CreateElement("texts"));

            // Writes one icon element per IconSave, in list order, each with id, x and y children.
            // The loaders read them back in the same document order.
            foreach (IconSave icon in icons)
            {
                XmlElement tmp;

                tmp = xml.CreateElement("icon");
                tmp.AppendChild(xml.CreateElement("id"));
                tmp.AppendChild(xml.CreateElement("x"));
                tmp.AppendChild(xml.CreateElement("y"));
                tmp["id"].InnerText = icon.Id;
                tmp["x"].InnerText = icon.IconX.ToString();
                tmp["y"].InnerText = icon.IconY.ToString();

                save["icons"].AppendChild(tmp);
            }

            // Take a line whose type has integer value 2 and whose points are (10,20) then
            // (30,40). It yields a line element with line-type 2, followed by two p elements
            // holding x 10, y 20 and x 30, y 40. Point order is kept, and the loader rebuilds the
            // list in that order.
            foreach (LineSave line in lines)
            {
                XmlElement tmp_line;
                tmp_line = xml.CreateElement("line");
                tmp_line.AppendChild(xml.CreateElement("line-type"));
                tmp_line["line-type"].InnerText = ((int)line.LineType).ToString();

                foreach (Point p in line.LinePoints)
                {
                    XmlElement tmp_p;
                    tmp_p = xml.CreateElement("p");
                    tmp_p.AppendChild(xml.CreateElement("x"));
                    tmp_p.AppendChild(xml.CreateElement("y"));
                    tmp_p["x"].InnerText = p.X.ToString();
                    tmp_p["y"].InnerText = p.Y.ToString();
                    tmp_line.AppendChild(tmp_p);
                }

                save["lines"].AppendChild(tmp_line);
            }

            // Each entry is an element named text inside the texts container, and it has a child
            // also named text that holds the string. tmp["text"] searches only tmp's children, so
            // it finds that child rather than the entry itself.
            foreach (TextSave text in texts)
            {
                XmlElement tmp;
                tmp = xml.CreateElement("text");
                tmp.AppendChild(xml.CreateElement("text"));
                tmp.AppendChild(xml.CreateElement("font-size"));
                tmp.AppendChild(xml.CreateElement("vertical-writing"));
                tmp.AppendChild(xml.CreateElement("x"));
                tmp.AppendChild(xml.CreateElement("y"));
                tmp["text"].InnerText = text.Text;
                tmp["font-size"].InnerText = text.FontSize.ToString();
                tmp["vertical-writing"].InnerText = text.VerticalWriting.ToString();
                tmp["x"].InnerText = text.X.ToString();
                tmp["y"].InnerText = text.Y.ToString();

                save["texts"].AppendChild(tmp);
            }
        }
        #endregion


        /// <summary>
        /// Static load results shared by every caller. Load and LoadXml clear and refill these same
        /// list instances instead of replacing them, so a reference taken earlier from IconSaves,
        /// FenceSaves or TextSaves shows the next load's contents.
        /// </summary>
        private static string _version = "";
        private static List<IconSave> _iconSaves = new List<IconSave>();
        /// <summary>
        /// Receives the lines from both layouts: fence entries from 1.0.0 files and line entries
        /// from later versions.
        /// </summary>
        private static List<LineSave> _fenceSaves = new List<LineSave>();
        private static List<TextSave> _textSaves = new List<TextSave>();

        /// <summary>
        /// Empty when the last load found no version element.
        /// </summary>
        public static string Version
        {
            get { return _version; }
        }

        public static Size CanvasSize
        {
            get { return _canvasSize; }
        }

        public static PrintSetting PrintSetting
        {
            get { return _printSetting; }
        }

        public static List<IconSave> IconSaves
        {
            get { return _iconSaves; }
        }

        public static List<LineSave> FenceSaves
        {
            get { return _fenceSaves; }
        }

        public static List<TextSave> TextSaves
        {
            get { return _textSaves; }
        }

        /// <summary>
        /// Clears the lists first so that a load never appends to an earlier one. The file is then
        /// parsed with no XmlResolver, so external resources the document refers to, such as a DTD,
        /// are not fetched. If the version is missing or is not one of the four listed strings,
        /// nothing else is read: the lists stay empty, and CanvasSize and PrintSetting keep their
        /// earlier values.
        /// </summary>
        public static void Load(string file)
        {
            _iconSaves.Clear();
            _fenceSaves.Clear();
            _textSaves.Clear();

            XmlDocument xml = new XmlDocument();
            xml.XmlResolver = null;
            xml.Load(file);

            _version = "";
            // SelectSingleNode confirms that the save root and its version child both exist before
            // the indexer chain below runs. Without the check, that chain would dereference a null
            // element.
            if (xml.SelectSingleNode("/save/version") != null)
            {
                _version = xml["save"]["version"].InnerText;
            }
            // Matching is by exact string, so a version of 1.3.0, for example, matches no branch
            // and loads nothing further.
            if (_version == "1.0.0")
            {
                Load_1_0_0(xml);
            }
            else if (_version == "1.0.1")
            {
                Load_1_0_1(xml);
            }
            else if (_version == "1.3.1")
            {
                Load_1_0_1(xml);
            }
            else if (_version == "1.3.2")
            {
                Load_1_0_1(xml);
            }
        }

        /// <summary>
        /// Follows the same steps as Load but reads the document from a string, such as GetSave's
        /// output, instead of a file. It shares the static lists and the version dispatch.
        /// </summary>
        public static void LoadXml(string xml)
        {
            _iconSaves.Clear();
            _fenceSaves.Clear();
            _textSaves.Clear();

            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.XmlResolver = null;
            xmlDocument.LoadXml(xml);

            _version = "";
            if (xmlDocument.SelectSingleNode("/save/version") != null)
            {
                _version = xmlDocument["save"]["version"].InnerText;
            }
            if (_version == "1.0.0")
            {
                Load_1_0_0(xmlDocument);
            }
            else if (_version == "1.0.1")
            {
                Load_1_0_1(xmlDocument);
            }
            else if (_version == "1.3.1")
            {
                Load_1_0_1(xmlDocument);
            }
            else if (_version == "1.3.2")
            {
                Load_1_0_1(xmlDocument);
            }
        }

        /// <summary>
        /// Reads the 1.0.0 layout, where lines are stored as fence elements under fences. Every
        /// required element must be present: a missing one makes SelectSingleNode or the element
        /// indexer return null, and the InnerText access then throws. Text that does not parse
        /// throws from int.Parse, decimal.Parse, float.Parse or bool.Parse. Each item is added as
        /// soon as it is read, so an exception midway leaves the state partly updated.
        /// </summary>
        static private void Load_1_0_0(XmlDocument xml)
        {
            _canvasSize = new Size(
                int.Parse(xml.SelectSingleNode("/save/canvas_x").InnerText),
                int.Parse(xml.SelectSingleNode("/save/canvas_y").InnerText));

            // Arguments go in the order top, left, right, bottom, header and footer margins, then
            // the resize flag, then the left, center and right header strings and the left, center
            // and right footer strings.
            _printSetting = new PrintSetting(
                decimal.Parse(xml.SelectSingleNode("/save/print_margin_t").InnerText),
                decimal.Parse(xml.SelectSingleNode("/save/print_margin_l").InnerText),
                decimal.Parse(xml.SelectSingleNode("/save/print_margin_r").InnerText),
                decimal.Parse(xml.SelectSingleNode("/save/print_margin_b").InnerText),
                decimal.Parse(xml.SelectSingleNode("/save/print_margin_h").InnerText),
                decimal.Parse(xml.SelectSingleNode("/save/print_margin_f").InnerText),
                bool.Parse(xml.SelectSingleNode("/save/resize_print").InnerText),
                xml.SelectSingleNode("/save/print_header_left").InnerText,
                xml.SelectSingleNode("/save/print_header_center").InnerText,
                xml.SelectSingleNode("/save/print_header_right").InnerText,
                xml.SelectSingleNode("/save/print_footer_left").InnerText,
                xml.SelectSingleNode("/save/print_footer_center").InnerText,
                xml.SelectSingleNode("/save/print_footer_right").InnerText);

            foreach (XmlNode icon in xml.SelectNodes("/save/icons/icon"))
            {
                _iconSaves.Add(new IconSave(
                    icon["id"].InnerText,
                    int.Parse(icon["x"].InnerText),
                    int.Parse(icon["y"].InnerText)));
            }

            foreach (XmlNode line in xml.SelectNodes("/save/fences/fence"))
            {
                List<Point> tmp_points = new List<Point>();

                // The relative path ./p selects only this fence's direct p children, in document
                // order, so the points keep the order in which they were written.
                foreach (XmlNode p in line.SelectNodes("./p"))
                {
                    tmp_points.Add(new Point(
                        int.Parse(p["x"].InnerText), int.Parse(p["y"].InnerText)));
                }

                int value = int.Parse(line["line-type"].InnerText);
                // Enum.IsDefined rejects numbers with no matching LineType member. For example, a
                // line-type of 99 with no such member throws ApplicationException instead of
                // storing an undefined enum value.
                if (!Enum.IsDefined(typeof(LineType), value))
                {
                    throw new ApplicationException();
                }
                _fenceSaves.Add(
                    new LineSave((LineType)value, tmp_points));
            }

            foreach (XmlNode text in xml.SelectNodes("/save/texts/text"))
            {
                // Font size parses as a float and vertical writing as a bool, so False or true
                // both load, while 0 or yes throw.
                _textSaves.Add(new TextSave(
                            text["text"].InnerText,
                            float.Parse(text["font-size"].InnerText),
                            bool.Parse(text["vertical-writing"].InnerText),
                            int.Parse(text["x"].InnerText),
                            int.Parse(text["y"].InnerText)));
            }
        }

        /// <summary>
        /// Reads the layout written by Save_1_0_1, which versions 1.0.1, 1.3.1 and 1.3.2 share. It
        /// differs from Load_1_0_0 only in reading lines from line elements under the lines
        /// container, and those still go into the fence list.
        /// </summary>
        static private void Load_1_0_1(XmlDocument xml)
        {
            _canvasSize = new Size(
                int.Parse(xml.SelectSingleNode("/save/canvas_x").InnerText),
                int.Parse(xml.SelectSingleNode("/save/canvas_y").InnerText));

            _printSetting = new PrintSetting(
                decimal.Parse(xml.SelectSingleNode("/save/print_margin_t").InnerText),
                decimal.Parse(xml.SelectSingleNode("/save/print_margin_l").InnerText),
                decimal.Parse(xml.SelectSingleNode("/save/print_margin_r").InnerText),
                decimal.Parse(xml.SelectSingleNode("/save/print_margin_b").InnerText),
                decimal.Parse(xml.SelectSingleNode("/save/print_margin_h").InnerText),
                decimal.Parse(xml.SelectSingleNode("/save/print_margin_f").InnerText),
                bool.Parse(xml.SelectSingleNode("/save/resize_print").InnerText),
                xml.SelectSingleNode("/save/print_header_left").InnerText,
                xml.SelectSingleNode("/save/print_header_center").InnerText,
                xml.SelectSingleNode("/save/print_header_right").InnerText,
                xml.SelectSingleNode("/save/print_footer_left").InnerText,
                xml.SelectSingleNode("/save/print_footer_center").InnerText,
                xml.SelectSingleNode("/save/print_footer_right").InnerText);

            foreach (XmlNode icon in xml.SelectNodes("/save/icons/icon"))
            {
                _iconSaves.Add(new IconSave(
                    icon["id"].InnerText,
                    int.Parse(icon["x"].InnerText),
                    int.Parse(icon["y"].InnerText)));
            }

            // Only lines/line is queried, so any fence elements in a file of these versions are
            // not read.
            foreach (XmlNode line in xml.SelectNodes("/save/lines/line"))
            {
                List<Point> tmp_points = new List<Point>();

                foreach (XmlNode p in line.SelectNodes("./p"))
                {
                    tmp_points.Add(new Point(
                        int.Parse(p["x"].InnerText), int.Parse(p["y"].InnerText)));
                }

                // The same check as in Load_1_0_0: the stored integer must name a defined
                // LineType. Otherwise ApplicationException is thrown after the earlier lines have
                // already been added.
                int value = int.Parse(line["line-type"].InnerText);
                if (!Enum.IsDefined(typeof(LineType), value))
                {
                    throw new ApplicationException();
                }
                _fenceSaves.Add(
                    new LineSave((LineType)value, tmp_points));
            }

            // Texts load last, so an error here still leaves this file's canvas size, print
            // settings, icons and lines in place.
            foreach (XmlNode text in xml.SelectNodes("/save/texts/text"))
            {
                _textSaves.Add(new TextSave(
                            text["text"].InnerText,
                            float.Parse(text["font-size"].InnerText),
                            bool.Parse(text["vertical-writing"].InnerText),
                            int.Parse(text["x"].InnerText),
                            int.Parse(text["y"].InnerText)));
            }
        }
    }

}
