using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using SOLROTIA.Common.Solex;
using SOLROTIA.Common.Solex.System.Imaging;
using SOLROTIA.Common.Solex.System.Imaging.ImageQuantization;
using SolidWorks.Interop.sldworks;
using Xunit;

namespace Tests.Solex
{
	public class ImagingTests : SolexTest
	{
		public class IconAddin : LibAddin
		{
			public override void OnToolbarDialogRequest(ref List<SxToolbarDialog> toolbarDialogs)
			{
				var dialog = new SxToolbarDialog("Werkzeuge");
				// With no large icon, the red item is still expected in the large strip.
				dialog.AddItem(new SxToolbarDialogItem("Rot") { SmallIcon = Filled(16, 16, Color.Red), LargeIcon = null });
				// The strips hold one cell per item: 2 × 16 = 32 wide small, 2 × 24 = 48 wide
				// large. The 20 × 20 icon still has to fill its 16-pixel cell.
				dialog.AddItem(new SxToolbarDialogItem("Blau") { SmallIcon = Filled(20, 20, Color.Blue), LargeIcon = Filled(24, 24, Color.Lime) });
				toolbarDialogs = new List<SxToolbarDialog> { dialog };
			}
		}

		static Bitmap Filled(int width, int height, Color color)
		{
			var bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
			using (var g = Graphics.FromImage(bitmap)) g.Clear(color);
			return bitmap;
		}

		static Bitmap Pixels(params Color[] colors)
		{
			var bitmap = new Bitmap(colors.Length, 1, PixelFormat.Format32bppArgb);
			for (int x = 0; x < colors.Length; x++) bitmap.SetPixel(x, 0, colors[x]);
			return bitmap;
		}

		static byte[] Indices(Bitmap indexed)
		{
			// One byte per pixel, and only the first row is copied, which covers the one-row
			// images built by Pixels.
			var data = indexed.LockBits(new Rectangle(0, 0, indexed.Width, indexed.Height), ImageLockMode.ReadOnly, PixelFormat.Format8bppIndexed);
			var row = new byte[indexed.Width];
			System.Runtime.InteropServices.Marshal.Copy(data.Scan0, row, 0, row.Length);
			indexed.UnlockBits(data);
			return row;
		}

		static string Argb(Color c) { return c.A + "," + c.R + "," + c.G + "," + c.B; }

		[Fact]
		public void ToolbarIconsReachTheHostAsPalettedStripsInTemporaryFiles()
		{
			var host = LibAddin.Connect(new IconAddin());
			var toolbar = host.Registrations.Single(r => r.Kind == "Toolbar");
			using (var small = new Bitmap(toolbar.Bitmap))
			using (var large = new Bitmap(toolbar.Hint))
			{
				Assert.Equal(PixelFormat.Format8bppIndexed, small.PixelFormat);
				Assert.Equal(new Size(32, 16), small.Size);
				Assert.Equal(new Size(48, 24), large.Size);
				Assert.Equal(Argb(Color.Red), Argb(small.GetPixel(8, 8)));
				Assert.Equal(Argb(Color.Blue), Argb(small.GetPixel(24, 8)));
				Assert.Equal(Argb(Color.Red), Argb(large.GetPixel(8, 8)));
				Assert.Equal(Argb(Color.Lime), Argb(large.GetPixel(36, 12)));
			}
			// Disposing the handler deletes the temporary strip files.
			BitmapHandler.Instance.Dispose();
			Assert.False(File.Exists(toolbar.Bitmap));
			Assert.False(File.Exists(toolbar.Hint));
		}

		[Fact]
		public void PaletteQuantizerTakesTheNearestEntryAndTheFirstTransparentOne()
		{
			// Entries 3 and 4 are both fully transparent. A transparent pixel must take 3, the
			// first of them. (180,190,200) is nearest white at 1, and (20,0,0) is nearest black at
			// 0.
			var palette = new ArrayList { Color.Black, Color.White, Color.FromArgb(255, 200, 0, 0), Color.FromArgb(0, 255, 0, 255), Color.FromArgb(0, 0, 0, 0) };
			using (var image = Pixels(Color.FromArgb(250, 10, 10), Color.FromArgb(180, 190, 200), Color.FromArgb(0, 50, 50, 50), Color.FromArgb(20, 0, 0), Color.FromArgb(250, 10, 10)))
			using (var result = new PaletteQuantizer(palette).Quantize(image))
			{
				Assert.Equal(new byte[] { 2, 1, 3, 0, 2 }, Indices(result));
				Assert.Equal(Argb(Color.FromArgb(255, 200, 0, 0)), Argb(result.Palette.Entries[2]));
			}
		}

		[Fact]
		public void GrayscaleQuantizerMapsLuminanceToTheGrayOfThatIndex()
		{
			using (var image = Pixels(Color.Red, Color.White, Color.FromArgb(0, 0, 255)))
			using (var result = new GrayscaleQuantizer().Quantize(image))
			{
				// Index equals luminance: red 0.299 × 255 ≈ 76, blue 0.114 × 255 ≈ 29.
				Assert.Equal(new byte[] { 76, 255, 29 }, Indices(result));
				Assert.Equal(Argb(Color.FromArgb(76, 76, 76)), Argb(result.Palette.Entries[76]));
			}
		}

		[Fact]
		public void OctreeQuantizerMergesColoursDownToItsLimitAndKeepsTransparency()
		{
			// The limit is two colours. The near-black pair averages to (1,1,1) and the near-white
			// pair to (252,252,252). The transparent pixel takes index 2, whose entry has alpha 0.
			using (var image = Pixels(Color.FromArgb(0, 0, 0), Color.FromArgb(2, 2, 2), Color.FromArgb(250, 250, 250), Color.FromArgb(254, 254, 254), Color.Transparent))
			using (var result = new OctreeQuantizer(2, 8).Quantize(image))
			{
				var index = Indices(result);
				Assert.Equal(index[0], index[1]);
				Assert.Equal(index[2], index[3]);
				Assert.NotEqual(index[0], index[2]);
				Assert.Equal(2, index[4]);
				Assert.Equal(Argb(Color.FromArgb(1, 1, 1)), Argb(result.Palette.Entries[index[0]]));
				Assert.Equal(Argb(Color.FromArgb(252, 252, 252)), Argb(result.Palette.Entries[index[2]]));
				Assert.Equal(0, result.Palette.Entries[2].A);
			}
		}

		[Fact]
		public void ManipulatorResizesGraysAndStretchesContrastIntoNewBitmaps()
		{
			using (var image = Pixels(Color.Red, Color.FromArgb(192, 64, 128)))
			{
				using (var resized = BitmapManipulator.ResizeBitmap(image, 4, 3))
					Assert.Equal(new Size(4, 3), resized.Size);
				using (var gray = BitmapManipulator.ConvertToGrayscale(image))
				{
					var c = gray.GetPixel(0, 0);
					// The range allows for rounding of 0.299 × 255.
					Assert.InRange(c.R, 75, 77);
					Assert.True(c.R == c.G && c.G == c.B);
				}
				using (var contrast = BitmapManipulator.SetContrast(image, 2f))
				{
					// Each channel's distance from mid-grey is roughly doubled: 192 clips to 255,
					// 64 drops to 0, 128 stays about the same.
					var c = contrast.GetPixel(1, 0);
					Assert.InRange(c.R, 253, 255);
					Assert.InRange(c.G, 0, 2);
					Assert.InRange(c.B, 126, 130);
				}
				// The source bitmap is left unchanged by all three calls.
				Assert.Equal(Argb(Color.Red), Argb(image.GetPixel(0, 0)));
			}
		}
	}
}
