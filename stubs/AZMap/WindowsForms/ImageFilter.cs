// Replacement of the map engine's tile colour filters (namespace AZMap.WindowsForms): the VisualStyle of the tiles.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace AZMap.WindowsForms
{
    internal static class ImageFilter
    {
        public static Image Apply(Image raw, VisualStyle style)
        {
            if (style == VisualStyle.Normal)
                return raw;
            var bmp = new Bitmap(raw.Width, raw.Height, PixelFormat.Format32bppArgb);
            var rect = new Rectangle(0, 0, bmp.Width, bmp.Height);
            using (var g = Graphics.FromImage(bmp))
                g.DrawImage(raw, rect);
            BitmapData data = bmp.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            var px = new int[bmp.Width * bmp.Height];
            Marshal.Copy(data.Scan0, px, 0, px.Length);
            var src = (int[])px.Clone();
            int w = bmp.Width;
            for (int i = 0; i < px.Length; i++)
            {
                int a = src[i] & unchecked((int)0xFF000000), r = (src[i] >> 16) & 255, gr = (src[i] >> 8) & 255, b = src[i] & 255;
                int l = (r * 299 + gr * 587 + b * 114) / 1000;
                switch (style)
                {
                    case VisualStyle.GrayHorizeon:
                        r = gr = b = l;
                        break;
                    case VisualStyle.Reverse:
                        r = 255 - r;
                        gr = 255 - gr;
                        b = 255 - b;
                        break;
                    case VisualStyle.Hue:
                        // a warm (sepia) tint of the brightness
                        r = Math.Min(255, l * 240 / 200);
                        gr = Math.Min(255, l * 200 / 200);
                        b = Math.Min(255, l * 145 / 200);
                        break;
                    case VisualStyle.Emboss:
                        // difference to the pixel up-left, around mid grey
                        int j = i % w > 0 && i >= w ? i - w - 1 : i;
                        int lj = (((src[j] >> 16) & 255) * 299 + ((src[j] >> 8) & 255) * 587 + (src[j] & 255) * 114) / 1000;
                        r = gr = b = Math.Max(0, Math.Min(255, 128 + 2 * (l - lj)));
                        break;
                }
                px[i] = a | (r << 16) | (gr << 8) | b;
            }
            Marshal.Copy(px, 0, data.Scan0, px.Length);
            bmp.UnlockBits(data);
            return bmp;
        }
    }
}
