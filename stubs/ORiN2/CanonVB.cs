// Stand-in for the CAO provider "CaoProv.Canon.VB" and its network camera (a device that is not
// here): the view is the part of a scene that pan, tilt and zoom select. It opens no connection.
// See ../shared/DEVICES.md.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace ORiN2.interop.CAO
{
    internal class CanonController : CaoController
    {
        private const int Width = 320;
        private const int Height = 260;

        /// <summary>The { min, max } of pan, tilt and zoom.</summary>
        private static readonly int[][] Ranges = { new[] { -170, 170 }, new[] { -90, 30 }, new[] { 1, 10 } };
        private static readonly string[] Axes = { "Pan", "Tilt", "Zoom" };

        private readonly Bitmap scene;
        private readonly int[] ptz = { 0, 0, 1 };

        internal CanonController(CaoWorkspace ws)
        {
            int camera = 1 + ws.Controllers.List.OfType<CanonController>().Count();
            string path = Environment.GetEnvironmentVariable("CAO_IPCAM" + camera);
            scene = string.IsNullOrEmpty(path) ? Scene(camera) : new Bitmap(path);
        }

        /// <summary>A generated scene: a grid of coloured cells that name the camera.</summary>
        private static Bitmap Scene(int camera)
        {
            Bitmap bmp = new Bitmap(4 * Width, 4 * Height);
            using (Graphics g = Graphics.FromImage(bmp))
            using (Font font = new Font(FontFamily.GenericSansSerif, 28, FontStyle.Bold))
            {
                for (int x = 0; x < bmp.Width; x += Width / 2)
                {
                    for (int y = 0; y < bmp.Height; y += Height / 2)
                    {
                        Color color = Color.FromArgb(x * 255 / bmp.Width, y * 255 / bmp.Height, camera == 1 ? 220 : 40);
                        using (Brush brush = new SolidBrush(color))
                            g.FillRectangle(brush, x, y, Width / 2, Height / 2);
                        g.DrawRectangle(Pens.White, x, y, Width / 2, Height / 2);
                        g.DrawString("CAM " + camera, font, Brushes.White, x + 15, y + 40);
                    }
                }
            }
            return bmp;
        }

        /// <summary>The current frame as JPEG: a window placed by pan and tilt, from half the scene down to an eighth as zoom grows.</summary>
        private byte[] View()
        {
            double zoom = (double)(ptz[2] - Ranges[2][0]) / (Ranges[2][1] - Ranges[2][0]);
            double w = scene.Width * (0.5 - 0.375 * zoom), h = scene.Height * (0.5 - 0.375 * zoom);
            double pan = (double)(ptz[0] - Ranges[0][0]) / (Ranges[0][1] - Ranges[0][0]);
            double tilt = (double)(ptz[1] - Ranges[1][0]) / (Ranges[1][1] - Ranges[1][0]);
            RectangleF window = new RectangleF((float)(pan * (scene.Width - w)), (float)((1 - tilt) * (scene.Height - h)), (float)w, (float)h);
            using (Bitmap frame = new Bitmap(Width, Height))
            using (MemoryStream ms = new MemoryStream())
            {
                using (Graphics g = Graphics.FromImage(frame))
                    g.DrawImage(scene, new RectangleF(0, 0, Width, Height), window, GraphicsUnit.Pixel);
                frame.Save(ms, ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }

        protected override CaoVariable NewVariable(string name)
        {
            if (name == "View")
                return new CaoVariable(View);
            for (int a = 0; a < Axes.Length; a++)
            {
                int axis = a;
                if (name == Axes[a])
                    return new CaoVariable(() => ptz[axis], v => ptz[axis] = Math.Max(Ranges[axis][0], Math.Min(Ranges[axis][1], Convert.ToInt32(v))));
                if (name == Axes[a] + "Range")
                    return new CaoVariable(() => Ranges[axis].Clone());
            }
            throw NotFound(name);
        }
    }
}
