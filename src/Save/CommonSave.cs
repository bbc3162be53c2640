/*
 * Bundles the canvas size and print settings into one read-only pair, which SaveData writes under
 * the save root next to the icons, lines and texts.
 */
using KantanGenogramCore.Config;
using System.Drawing;

namespace KantanGenogramCore.Save
{
    class CommonSave
    {
        private Size _canvasSize;

        public Size CanvasSize
        {
            get { return _canvasSize; }
        }

        private PrintSetting _printSetting;

        public PrintSetting PrintSetting
        {
            get { return _printSetting; }
        }

        public CommonSave(Size canvasSize, PrintSetting printSetting)
        {
            _canvasSize = canvasSize;
            _printSetting = printSetting;
        }

    }
}
