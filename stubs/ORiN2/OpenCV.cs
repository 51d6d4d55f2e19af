// Stand-in for the CAO provider "CaoProv.OpenCV" and its USB camera (a device and an image library
// that are not here). Its image work is done with System.Drawing; see ../shared/DEVICES.md.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace ORiN2.interop.CAO
{
    internal class OpenCvController : CaoController
    {
        internal const int Width = 320;
        internal const int Height = 260;

        /// <summary>The image buffers, by ID.</summary>
        internal readonly Dictionary<int, Bitmap> Buffers = new Dictionary<int, Bitmap>();

        private int frame;

        protected override CaoFile NewFile(string name, string option)
        {
            if (name != "Picture" && name != "Show")
                throw NotFound(name);
            return new ImageFile(this, name == "Picture", int.Parse(option.Substring(option.IndexOf('=') + 1)));
        }

        /// <summary>A new frame of camera id: the image file named by CAO_USBCAM{id}, scaled, else a moving test pattern.</summary>
        internal Bitmap Grab(int id)
        {
            string path = Environment.GetEnvironmentVariable("CAO_USBCAM" + id);
            Bitmap bmp = new Bitmap(Width, Height, PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                if (!string.IsNullOrEmpty(path))
                {
                    using (Image img = Image.FromFile(path))
                        g.DrawImage(img, 0, 0, Width, Height);
                    return bmp;
                }
                Color[] bars = { Color.White, Color.Yellow, Color.Cyan, Color.Lime, Color.Magenta, Color.Red, Color.Blue, Color.Black };
                for (int i = 0; i < bars.Length; i++)
                {
                    using (Brush brush = new SolidBrush(bars[i]))
                        g.FillRectangle(brush, i * Width / bars.Length, 0, Width / bars.Length + 1, Height);
                }
                frame++;
                g.FillEllipse(Brushes.DimGray, frame * 8 % Width - 20, Height / 2 - 20, 40, 40);
            }
            return bmp;
        }

        internal static int[] ReadPixels(Bitmap bmp)
        {
            BitmapData data = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            int[] pixels = new int[bmp.Width * bmp.Height];
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            bmp.UnlockBits(data);
            return pixels;
        }

        internal static Bitmap WritePixels(int[] pixels, int width, int height)
        {
            Bitmap bmp = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            BitmapData data = bmp.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
            bmp.UnlockBits(data);
            return bmp;
        }

        internal static int GrayLevel(int argb) =>
            (299 * ((argb >> 16) & 0xFF) + 587 * ((argb >> 8) & 0xFF) + 114 * (argb & 0xFF)) / 1000;

        internal static int GrayPixel(int level) => unchecked((int)0xFF000000) | level << 16 | level << 8 | level;
    }

    /// <summary>The camera's live frame ("Picture") or an image buffer ("Show").</summary>
    internal class ImageFile : CaoFile
    {
        private readonly OpenCvController camera;
        private readonly bool live;

        internal ImageFile(OpenCvController camera, bool live, int id)
        {
            this.camera = camera;
            this.live = live;
            ID = id;
        }

        private Bitmap Image =>
            live ? camera.Grab((int)ID) : camera.Buffers.TryGetValue((int)ID, out Bitmap bmp) ? bmp : null;

        public override dynamic Value
        {
            get
            {
                Bitmap bmp = Image ?? throw new Exception("Empty image: ID=" + ID);
                using (MemoryStream ms = new MemoryStream())
                {
                    bmp.Save(ms, ImageFormat.Png);
                    return ms.ToArray();
                }
            }
        }

        public override dynamic Execute(string bstrCommand, object vntParam = null)
        {
            object[] p = vntParam as object[];
            switch (bstrCommand)
            {
                case "IsEmpty":
                    return Image == null;
                case "Copy":
                    Store(p[0], OpenCvController.ReadPixels(Image));
                    return null;
                case "ConvertGray":
                    Store(p[0], Array.ConvertAll(OpenCvController.ReadPixels(Image), px => OpenCvController.GrayPixel(OpenCvController.GrayLevel(px))));
                    return null;
                case "Laplace":
                    Store(p[0], Laplace(OpenCvController.ReadPixels(Image)));
                    return null;
                case "CalcHistEx":
                    int bins = Convert.ToInt32(p[0]);
                    double[] hist = new double[bins];
                    foreach (int px in OpenCvController.ReadPixels(Image))
                        hist[OpenCvController.GrayLevel(px) * bins / 256]++;
                    return hist;
                case "Rectangle":
                    DrawRectangle(p);
                    return null;
            }
            return base.Execute(bstrCommand, vntParam);
        }

        private void Store(object id, int[] pixels)
        {
            int key = Convert.ToInt32(id);
            if (camera.Buffers.TryGetValue(key, out Bitmap old))
                old.Dispose();
            camera.Buffers[key] = OpenCvController.WritePixels(pixels, OpenCvController.Width, OpenCvController.Height);
        }

        /// <summary>The 3 x 3 Laplacian of the gray image, as its magnitude: dark where the picture is flat.</summary>
        private static int[] Laplace(int[] pixels)
        {
            const int w = OpenCvController.Width;
            int[] gray = Array.ConvertAll(pixels, OpenCvController.GrayLevel);
            int[] edges = new int[gray.Length];
            for (int i = 0; i < gray.Length; i++)
            {
                int x = i % w, y = i / w;
                int level = 0;
                if (x > 0 && y > 0 && x < w - 1 && y < OpenCvController.Height - 1)
                    level = Math.Min(255, Math.Abs(gray[i - 1] + gray[i + 1] + gray[i - w] + gray[i + w] - 4 * gray[i]));
                edges[i] = OpenCvController.GrayPixel(level);
            }
            return edges;
        }

        /// <summary>{ id, x1, y1, x2, y2, r, g, b, thickness, lineType }: filled where thickness is -1.</summary>
        private void DrawRectangle(object[] p)
        {
            float x1 = Convert.ToSingle(p[1]), y1 = Convert.ToSingle(p[2]), x2 = Convert.ToSingle(p[3]), y2 = Convert.ToSingle(p[4]);
            RectangleF rect = RectangleF.FromLTRB(Math.Min(x1, x2), Math.Min(y1, y2), Math.Max(x1, x2), Math.Max(y1, y2));
            Color color = Color.FromArgb(Convert.ToInt32(p[5]), Convert.ToInt32(p[6]), Convert.ToInt32(p[7]));
            int thickness = Convert.ToInt32(p[8]);
            using (Graphics g = Graphics.FromImage(camera.Buffers[Convert.ToInt32(p[0])]))
            {
                if (thickness < 0)
                {
                    using (Brush brush = new SolidBrush(color))
                        g.FillRectangle(brush, rect);
                }
                else
                {
                    using (Pen pen = new Pen(color, thickness))
                        g.DrawRectangle(pen, rect.X, rect.Y, rect.Width, rect.Height);
                }
            }
        }
    }
}
