using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using SOLROTIA.Common.Solex;
using SolidWorks.Interop.swconst;
using Xunit;

namespace Tests.Solex
{
	public class ToolbarTests : SolexTest
	{
		[Fact]
		public void ToolbarWithIconStripsIsRegisteredClickedValidatedAndRemoved()
		{
			// With these flags the toolbar is offered for parts and drawings but not assemblies,
			// as asserted below.
			var bar = new SxToolbarDialog("Leiste", false, true, false, true, true, false);
			var a = new SxToolbarDialogItem("A") { SmallIcon = UiAddin.Icon(16, Color.Red), LargeIcon = UiAddin.Icon(24, Color.Red) };
			// B's 32 pixel icon is scaled into a 16 pixel cell. Without a large icon, the small
			// one fills B's large cell too.
			var b = new SxToolbarDialogItem("B") { SmallIcon = UiAddin.Icon(32, Color.Lime), LargeIcon = null };
			int clicks = 0;
			b.Click += i => clicks++;
			b.Validate += i => i.Selected = true;
			bar.AddItem(a);
			bar.AddSeparatorItem();
			bar.AddItem(b);
			var addin = new UiAddin { Toolbars = new List<SxToolbarDialog> { bar } };
			var host = addin.Connect();

			var toolbar = host.Registered("Toolbar").Single();
			Assert.Equal("Leiste", toolbar.Text);
			Assert.Equal((int)swDocTemplateTypes_e.swDocTemplateTypePART | (int)swDocTemplateTypes_e.swDocTemplateTypeDRAWING, toolbar.DocType);
			Assert.Equal(0, toolbar.DocType & (int)swDocTemplateTypes_e.swDocTemplateTypeASSEMBLY);
			using (var small = new Bitmap(toolbar.Bitmap))
			using (var large = new Bitmap(toolbar.Hint))
			{
				// There are three cells, counting the separator: 3 × 16 = 48 and 3 × 24 = 72.
				Assert.Equal(new[] { 48, 16, 72, 24 }, new[] { small.Width, small.Height, large.Width, large.Height });
				Assert.Equal(PixelFormat.Format8bppIndexed, small.PixelFormat);
				Assert.Equal(Color.Red.ToArgb(), small.GetPixel(8, 8).ToArgb());
				// x = 40 lies in the third small cell (32..48) and x = 56 in the third large cell
				// (48..72), both B's.
				Assert.Equal(Color.Lime.ToArgb(), small.GetPixel(40, 8).ToArgb());
				Assert.Equal(Color.Lime.ToArgb(), large.GetPixel(56, 8).ToArgb());
			}
			// Callback numbers start at 0001 and skip the separator. The separator keeps index 1
			// with empty callback names.
			Assert.Equal(new[] { "0|___SolexToolbarDialogItemClick0001|___SolexToolbarDialogItemValidate0001|A", "1|||", "2|___SolexToolbarDialogItemClick0002|___SolexToolbarDialogItemValidate0002|B" },
				host.Registered("ToolbarCommand").Select(r => r.Index + "|" + r.Callback + "|" + r.EnableMethod + "|" + r.Text).ToArray());
			host.Callback("___SolexToolbarDialogItemClick0002");
			Assert.Equal(1, clicks);
			// B's handler sets Selected and the answer is 3. A has no handler and answers 1.
			Assert.Equal(3, host.Callback("___SolexToolbarDialogItemValidate0002"));
			Assert.Equal(1, host.Callback("___SolexToolbarDialogItemValidate0001"));

			Assert.True(addin.DisconnectFromSW());
			Assert.Empty(host.Registrations);
		}

		[Fact]
		public void ItemsWithoutIconsAndSeparatorsByFlagKeepTheirCells()
		{
			var bar = new SxToolbarDialog("Leiste");
			bar.AddItem(new SxToolbarDialogItem("A") { SmallIcon = null, LargeIcon = null });
			// This overload makes a separator by flag. It still takes a cell and gets no callback.
			bar.AddItem("Trenner", false, true, true);
			bar.AddItem(new SxToolbarDialogItem("B") { SmallIcon = UiAddin.Icon(16, Color.Red), LargeIcon = UiAddin.Icon(24, Color.Red) });
			var host = new UiAddin { Toolbars = new List<SxToolbarDialog> { bar } }.Connect();

			var toolbar = host.Registered("Toolbar").Single();
			using (var small = new Bitmap(toolbar.Bitmap))
			using (var large = new Bitmap(toolbar.Hint))
			{
				Assert.Equal(new[] { 48, 72 }, new[] { small.Width, large.Width });
				// The iconless A and the separator keep their cells, so B lands in the third cell:
				// 40 in 32..48, 60 in 48..72.
				Assert.Equal(Color.Red.ToArgb(), small.GetPixel(40, 8).ToArgb());
				Assert.Equal(Color.Red.ToArgb(), large.GetPixel(60, 12).ToArgb());
			}
			Assert.Equal(new[] { "0|___SolexToolbarDialogItemClick0001", "1|", "2|___SolexToolbarDialogItemClick0002" },
				host.Registered("ToolbarCommand").Select(r => r.Index + "|" + r.Callback).ToArray());
		}

		[Fact]
		public void ItemIdsRunOnAcrossToolbars()
		{
			// Item numbering runs across toolbars, so the second toolbar's only item gets 0002.
			var bars = new[] { "Eins", "Zwei" }.Select(t => new SxToolbarDialog(t)).ToList();
			foreach (var bar in bars) bar.AddItem(new SxToolbarDialogItem(bar.Title + "-Knopf"));
			int clicked = 0;
			bars[1][0].Click += i => clicked++;
			var host = new UiAddin { Toolbars = bars }.Connect();

			Assert.Equal(new[] { "Eins-Knopf|___SolexToolbarDialogItemClick0001", "Zwei-Knopf|___SolexToolbarDialogItemClick0002" },
				host.Registered("ToolbarCommand").Select(r => r.Text + "|" + r.Callback).ToArray());
			Assert.NotEqual(bars[0].Id, bars[1].Id);
			host.Callback("___SolexToolbarDialogItemClick0002");
			Assert.Equal(1, clicked);
		}
	}
}
