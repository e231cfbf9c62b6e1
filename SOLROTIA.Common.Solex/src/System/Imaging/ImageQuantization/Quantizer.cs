using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace SOLROTIA.Common.Solex.System.Imaging.ImageQuantization
{
	/// <summary>
	/// Base of the quantizers: turns an image into an 8 bpp indexed bitmap. Unless single pass,
	/// every pixel is first shown to InitialQuantizePixel; then the palette is built and every
	/// pixel is mapped to its index by QuantizePixel.
	/// </summary>
	public abstract class Quantizer
	{
		private readonly bool _singlePass;

		protected Quantizer( bool singlePass )
		{
			_singlePass = singlePass;
		}

		public Bitmap Quantize( Image source )
		{
			int width = source.Width;
			int height = source.Height;
			Rectangle bounds = new Rectangle( 0, 0, width, height );
			int[] pixels = new int[ width * height ];

			// The source is drawn into a 32 bpp ARGB copy, so every format is read the same way.
			using( Bitmap copy = new Bitmap( width, height, PixelFormat.Format32bppArgb ) )
			{
				using( Graphics g = Graphics.FromImage( copy ) )
				{
					g.PageUnit = GraphicsUnit.Pixel;
					g.DrawImage( source, bounds );
				}
				BitmapData data = copy.LockBits( bounds, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb );
				try
				{
					for( int y = 0; y < height; y++ )
						Marshal.Copy( new IntPtr( data.Scan0.ToInt64() + (long) y * data.Stride ), pixels, y * width, width );
				}
				finally
				{
					copy.UnlockBits( data );
				}
			}

			if( !_singlePass )
				foreach( int pixel in pixels )
					InitialQuantizePixel( new Color32( pixel ) );

			Bitmap output = new Bitmap( width, height, PixelFormat.Format8bppIndexed );
			output.Palette = GetPalette( output.Palette );

			byte[] row = new byte[ width ];
			BitmapData outData = output.LockBits( bounds, ImageLockMode.WriteOnly, PixelFormat.Format8bppIndexed );
			try
			{
				for( int y = 0; y < height; y++ )
				{
					for( int x = 0; x < width; x++ )
						row[ x ] = QuantizePixel( new Color32( pixels[ y * width + x ] ) );
					Marshal.Copy( row, 0, new IntPtr( outData.Scan0.ToInt64() + (long) y * outData.Stride ), width );
				}
			}
			finally
			{
				output.UnlockBits( outData );
			}

			return output;
		}

		/// <summary>
		/// First pass: sees every pixel before the palette is asked for.
		/// </summary>
		protected virtual void InitialQuantizePixel( Color32 pixel )
		{
		}

		/// <summary>
		/// Second pass: the palette index of the pixel.
		/// </summary>
		protected abstract byte QuantizePixel( Color32 pixel );

		/// <summary>
		/// Fills the output image's palette and returns it.
		/// </summary>
		protected abstract ColorPalette GetPalette( ColorPalette original );

		/// <summary>
		/// One 32 bpp ARGB pixel, as it lies in memory (blue, green, red, alpha).
		/// </summary>
		[StructLayout( LayoutKind.Explicit )]
		public struct Color32
		{
			[FieldOffset( 0 )] public byte Blue;
			[FieldOffset( 1 )] public byte Green;
			[FieldOffset( 2 )] public byte Red;
			[FieldOffset( 3 )] public byte Alpha;
			[FieldOffset( 0 )] public int ARGB;

			public Color32( int argb )
			{
				Blue = Green = Red = Alpha = 0;
				ARGB = argb;
			}

			public Color Color
			{
				get { return Color.FromArgb( Alpha, Red, Green, Blue ); }
			}
		}
	}
}
