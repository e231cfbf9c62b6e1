namespace SOLROTIA.Common.Solex.System.Imaging
{
    using global::System.Drawing;
    using global::System.Drawing.Imaging;

    /// <summary>
    /// Each call returns a new 32 bpp ARGB bitmap and leaves the given one as it is.
    /// </summary>
    public static class BitmapManipulator
    {
        public static Bitmap ResizeBitmap(Bitmap bitmap, int width, int height)
        {
            return GDI.ResizeBitmap(bitmap, new Size(width, height), false, PixelFormat.Format32bppArgb);
        }

        /// <summary>
        /// Gray by luminance: 0.299 red + 0.587 green + 0.114 blue.
        /// </summary>
        public static Bitmap ConvertToGrayscale(Bitmap bitmap)
        {
            return Apply(bitmap, new ColorMatrix(new[]
            {
                new[] { 0.299f, 0.299f, 0.299f, 0, 0 },
                new[] { 0.587f, 0.587f, 0.587f, 0, 0 },
                new[] { 0.114f, 0.114f, 0.114f, 0, 0 },
                new float[] { 0, 0, 0, 1, 0 },
                new float[] { 0, 0, 0, 0, 1 },
            }));
        }

        /// <summary>
        /// Spreads every channel around the middle gray by the factor: above 1 raises the contrast,
        /// below 1 lowers it.
        /// </summary>
        public static Bitmap SetContrast(Bitmap bitmap, float contrast)
        {
            float offset = 0.5f * (1f - contrast);
            return Apply(bitmap, new ColorMatrix(new[]
            {
                new[] { contrast, 0, 0, 0, 0 },
                new[] { 0, contrast, 0, 0, 0 },
                new[] { 0, 0, contrast, 0, 0 },
                new float[] { 0, 0, 0, 1, 0 },
                new[] { offset, offset, offset, 0, 1 },
            }));
        }

        private static Bitmap Apply(Bitmap bitmap, ColorMatrix matrix)
        {
            Bitmap result = new Bitmap(bitmap.Width, bitmap.Height, PixelFormat.Format32bppArgb);
            using (Graphics graphics = Graphics.FromImage(result))
            using (ImageAttributes attributes = new ImageAttributes())
            {
                attributes.SetColorMatrix(matrix);
                graphics.DrawImage(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height), 0, 0, bitmap.Width, bitmap.Height, GraphicsUnit.Pixel, attributes);
            }

            return result;
        }
    }
}
