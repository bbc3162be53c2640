/*
 * Shows the trash box image as a control whose region covers only the image's non-white pixels, so
 * white areas are neither drawn nor receive mouse input.
 */
using KantanGenogramCore.Properties;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace KantanGenogramCore.Base
{
    internal class TrashBox : Control
    {
        public TrashBox()
        {
            BackgroundImage = Resources.trashbox;

            using (Bitmap b = Resources.trashbox)
            using (GraphicsPath gp = new GraphicsPath())
            {
                int white = Color.White.ToArgb();
                for (int x = 0; x < b.Width; x++)
                {
                    for (int y = 0; y < b.Height; y++)
                    {
                        if (b.GetPixel(x, y).ToArgb() != white)
                        {
                            // Each non-white pixel adds a 1x1 rectangle, scanned over every pixel
                            // with GetPixel.
                            gp.AddRectangle(new Rectangle(x, y, 1, 1));
                        }
                    }
                }
                Region = new Region(gp);
            }
        }
    }
}
