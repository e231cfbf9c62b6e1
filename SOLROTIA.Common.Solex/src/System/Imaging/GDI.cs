namespace SOLROTIA.Common.Solex.System.Imaging
{
    using global::System.Drawing;
    using global::System.Drawing.Drawing2D;
    using global::System.Drawing.Imaging;

    public static class GDI
    {
        /// <summary>
        /// Returns a new bitmap of the given size holding the source scaled to it. With
        /// keepAspectRatio the source is scaled to fit and centred on a transparent background.
        /// PixelFormat.Undefined (or an indexed format, which cannot be drawn on) gives 32 bpp ARGB.
        /// </summary>
        public static Bitmap ResizeBitmap(Bitmap source, Size size, bool keepAspectRatio, PixelFormat pixelFormat)
        {
            if (pixelFormat == PixelFormat.Undefined || (pixelFormat & PixelFormat.Indexed) != 0)
            {
                pixelFormat = PixelFormat.Format32bppArgb;
            }

            Rectangle target = new Rectangle(Point.Empty, size);
            if (keepAspectRatio)
            {
                float scale = global::System.Math.Min((float)size.Width / source.Width, (float)size.Height / source.Height);
                int width = (int)(source.Width * scale + 0.5f);
                int height = (int)(source.Height * scale + 0.5f);
                target = new Rectangle((size.Width - width) / 2, (size.Height - height) / 2, width, height);
            }

            Bitmap result = new Bitmap(size.Width, size.Height, pixelFormat);
            using (Graphics graphics = Graphics.FromImage(result))
            {
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
                graphics.DrawImage(source, target, new Rectangle(0, 0, source.Width, source.Height), GraphicsUnit.Pixel);
            }

            return result;
        }
    }
}
