using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;

namespace SOLROTIA.Common.Solex.System.Imaging.ImageQuantization
{
	/// <summary>
	/// Quantizes an image to a pre-defined color palette.
	/// </summary>
	public class PaletteQuantizer : Quantizer
	{
		/// <summary>
		/// Construct the color palette quantizer
		/// </summary>
		/// <param name="palette">
		///		The color palette to be used to optimize the image
		///		after quantization
		/// </param>
		/// <remarks>
		///		If the PaletteQuantizer is used to requantize an image after using some 
		///		other type of quantizer, such as the OctreeQuantizer, it is likly that
		///		some of the colors in the image will not be present in the color palette.
		///		Those colors will be converted to the closest possible color in the palette.
		///		This can lead to a substantial loss of detail.
		/// </remarks>
		public PaletteQuantizer( ArrayList palette ) : base( true )
		{
			// Keyed by the full ARGB value, so colors that differ only in alpha get separate cache
			// entries.
			_colorMap = new Hashtable();

			//
			// Copy the list of colors into an array
			//
			_colors = new Color[ palette.Count ];
			// Every element of the list must be a Color for this copy to succeed. Indices are
			// returned as byte, so the palette is expected to hold at most 256 colors.
			palette.CopyTo( _colors );
		}

		/// <summary>
		/// Override this to process the pixel in the second pass of the algorithm
		/// </summary>
		/// <param name="pixel">
		///		The pixel to quantize
		/// </param>
		/// <returns>
		///		The quantized value
		/// </returns>
		protected override byte QuantizePixel( Color32 pixel )
		{
			// Stays 0 when the palette is empty, or when a fully transparent pixel finds no fully
			// transparent palette entry.
			byte paletteIndex = 0;

			int pixelValue = pixel.ARGB;

			//
			// Check if the palette index has already been cached
			//
			if( _colorMap.ContainsKey( pixelValue ) )
				paletteIndex = (byte) _colorMap[ pixelValue ];
			else
			{
				//
				// If the color is totally transparent, try to find a totally transparent entry in the
				// palette. If found, return it.
				//

				if( pixel.Alpha == 0 )
				{
					// The first fully transparent entry wins. Its RGB is not compared.
					for( int index = 0; index < _colors.Length; index++ )
						if( _colors[ index ].A == 0 )
						{
							paletteIndex = (byte) index;
							break;
						}
				}
				else
				{
					//
					// Not in the cache, need to lookup the color in the palette
					//
					int leastDistance = int.MaxValue;
					int red = pixel.Red;
					int green = pixel.Green;
					int blue = pixel.Blue;
		
					// Squared RGB distance, with alpha ignored. Because the test is strict
					// less-than, ties keep the earlier index. The largest value is 3 * 255 * 255 =
					// 195075, which fits in an int.
					for( int index = 0; index < _colors.Length; index++ )
					{
						Color paletteColor = _colors[ index ];

						int redDistance = paletteColor.R - red;
						int greenDistance = paletteColor.G - green;
						int blueDistance = paletteColor.B - blue;

						// Pixel (10,20,30) against palette color (13,16,30) gives 9 + 16 + 0 = 25.
						int distance = ( redDistance * redDistance ) +
							( greenDistance * greenDistance ) +
							( blueDistance * blueDistance );

						if( distance < leastDistance )
						{
							paletteIndex = (byte) index;
							leastDistance = distance;

							// And if it's an exact match, exit the loop
							if( distance == 0 )
								break;
						}
					}
				}
			
				//
				// Now I have the color, pop it into the cache for next time
				//
				_colorMap.Add( pixelValue, paletteIndex );
            }

			// Results are cached above, so the palette scan runs once per distinct ARGB value.
			return paletteIndex;
		}

		/// <summary>
		/// Retrieve the palette for the quantized image
		/// </summary>
		/// <param name="palette">
		///		Any old palette, this is overrwritten
		/// </param>
		/// <returns>
		///		The new color palette
		/// </returns>
		protected override ColorPalette GetPalette( ColorPalette palette )
		{
			//
			// Copy the colors into the palette
			//
			for( int index = 0; index < _colors.Length; index++ )
				palette.Entries[ index ] = _colors[ index ];

			// The passed palette must have at least _colors.Length entries. Entries past that keep
			// their old values.
			return palette;
		}

		// Define a key/value pair for caching
		private Hashtable _colorMap;
		/// <summary>
		/// Protected so a subclass can replace the table after the base constructor has copied its
		/// list.
		/// </summary>
		protected Color[] _colors;
	}
}
