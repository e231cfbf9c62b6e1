using System;
using System.Collections;
using System.Drawing;

namespace SOLROTIA.Common.Solex.System.Imaging.ImageQuantization
{
	/// <summary>
	/// GrayscaleQuantizer does a quantization of the image to grayscale pallete.
	/// </summary>
	public class GrayscaleQuantizer : PaletteQuantizer
	{
		/// <summary>
		/// Constructs the quantizer
		/// </summary>
		public GrayscaleQuantizer()
			: base( new ArrayList( ) )
		{
			// Create the color table
			_colors = new Color[256];
			// The base constructor copied an empty list, so this table replaces it. (i * 255) /
			// 255 equals i, so entry i is gray (i,i,i). For example, entry 128 is (128,128,128).
			int ncolors = 256;
			for( uint i = 0; i < ncolors; i++ )
			{
				// Used as alpha, so every entry is fully opaque.
				uint alpha = 255;
				uint colorValue = Convert.ToUInt32(( i * 0xff ) / ( ncolors - 1 ));
				_colors[i] = Color.FromArgb((int)alpha, (int)colorValue, (int)colorValue, (int)colorValue );
			}
		}


		/// <summary>
		/// Override this to process the pixel in the second pass of the algorithm
		/// </summary>
		/// <param name="pixel">The pixel to quantize</param>
		/// <returns>The quantized value</returns>
		protected override byte QuantizePixel(Color32 pixel)
		{
			byte paletteIndex = 0;

			double gray;
			// The weights sum to 1, so gray stays within 0..255.5 and the cast always fits a byte.
			// Adding 0.5 rounds to nearest: (255,0,0) gives 76.245 + 0.5, which becomes index 76.
			// Because entry i holds gray level i, the gray value is the index. Alpha is ignored
			// and no cache is used.
			gray = pixel.Red * 0.299 + pixel.Green * 0.587 + pixel.Blue * 0.114;
			paletteIndex = (byte) (gray + 0.5);

			return paletteIndex;
		}

	}
}
