using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using SOLROTIA.Common.Solex;
using SolidWorks.Interop.sldworks;
using Xunit;

namespace Tests.Solex
{
	/// <summary>An add-in that hands the host whatever UI the test puts in its lists.</summary>
	public class UiAddin : Addin
	{
		public List<SxMenuDialog> Menus;
		public List<SxToolbarDialog> Toolbars;
		public List<SxPopupMenuDialogItem> Popups;
		public List<SxFileOpenMenuDialogItem> Opens;
		public List<SxFileSaveMenuDialogItem> Saves;
		/// <summary>
		/// Handing this instance back makes it the add-in the library asks for menus, toolbars and
		/// items.
		/// </summary>
		public override void OnLoad(ref Addin thisCaller, ref bool cancel) { thisCaller = this; }
		public override void OnMenuDialogRequest(ref List<SxMenuDialog> menuDialogs) { menuDialogs = Menus; }
		public override void OnToolbarDialogRequest(ref List<SxToolbarDialog> toolbarDialogs) { toolbarDialogs = Toolbars; }
		public override void OnPopupMenuDialogItemsRequest(ref List<SxPopupMenuDialogItem> items) { items = Popups; }
		public override void OnFileOpenMenuDialogItemsRequest(ref List<SxFileOpenMenuDialogItem> items) { items = Opens; }
		public override void OnFileSaveMenuDialogItemsRequest(ref List<SxFileSaveMenuDialogItem> items) { items = Saves; }

		/// <summary>Connects to a new host; the library's process-wide helpers are cleared first, as in a fresh host process.</summary>
		public SldWorks Connect(string revision = "31.1.0")
		{
			// The previous connection is shut down so registrations and callback numbers do not
			// carry over; the tests expect numbering to start again at 0001.
			Sx.Self?.Shutdown();
			var host = new SldWorks { Revision = revision };
			Assert.True(ConnectToSW(host, 5));
			return host;
		}

		public static Bitmap Icon(int size, Color color)
		{
			var bitmap = new Bitmap(size, size);
			using (var g = Graphics.FromImage(bitmap)) g.Clear(color);
			return bitmap;
		}
	}

	/// <summary>Clears the library's process-wide helpers after each test, so the next test's host starts clean.</summary>
	public class MenuTests : SolexTest
	{
		[Fact]
		public void MenuItemIsRegisteredClickedValidatedAndRemoved()
		{
			var menu = new SxMenuDialog("Werkzeuge", false, true, false, true, false, false, false);
			var item = new SxMenuDialogItem(menu, "Start") { StatusText = "Startet", Icon = UiAddin.Icon(16, Color.Red) };
			int clicks = 0;
			item.Click += i => clicks++;
			item.Validate += i => i.Enabled = false;
			menu.AddItem(item);
			var addin = new UiAddin { Menus = new List<SxMenuDialog> { menu } };
			var host = addin.Connect();

			// With these flags the menu is registered for document type 1 only.
			Assert.Equal("Werkzeuge", host.Registered("Menu").Single(r => r.DocType == 1).Text);
			var reg = host.Registered("MenuItem").Single();
			// Click and validate callbacks share the item's number; the text is "item@menu".
			Assert.Equal(new object[] { 1, "Start@Werkzeuge", "___SolexMenuDialogItemClick0001", "___SolexMenuDialogItemValidate0001", "Startet" },
				new object[] { reg.DocType, reg.Text, reg.Callback, reg.EnableMethod, reg.Hint });
			using (var icon = new Bitmap(reg.Bitmap)) Assert.Equal(16, icon.Width);
			host.Callback(reg.Callback);
			Assert.Equal(1, clicks);
			// The handler sets Enabled to false, so validation returns 0.
			Assert.Equal(0, host.Callback(reg.EnableMethod));

			Assert.True(addin.DisconnectFromSW());
			// Disconnecting removes every registration made at connect.
			Assert.Empty(host.Registrations);
		}

		[Theory]
		[InlineData("31.1.0", new[] { 0, 1, 2, 3, 4 })]
		[InlineData("19.2.0", new[] { 0, 1, 2, 3 })]
		public void MenuVisibleEverywhereIsMadePerDocumentTypeAndEachCopyReachesTheItem(string revision, int[] docTypes)
		{
			var menu = new SxMenuDialog("Alles");
			var item = new SxMenuDialogItem(menu, "Tun");
			int clicks = 0;
			item.Click += i => clicks++;
			menu.AddItem(item);
			SldWorks host;
			// ModalCloser closes the warning an old revision raises, which would otherwise block
			// the test.
			using (new ModalCloser()) host = new UiAddin { Menus = new List<SxMenuDialog> { menu } }.Connect(revision); // an old host gets a version warning

			Assert.Equal(docTypes, host.Registered("Menu").Select(r => r.DocType).ToArray());
			var items = host.Registered("MenuItem").ToList();
			Assert.Equal(docTypes, items.Select(r => r.DocType).ToArray());
			foreach (var r in items) host.Callback(r.Callback);
			Assert.Equal(docTypes.Length, clicks);
		}

		[Fact]
		public void SubmenuLeavesCarryTheirPathAndSeparatorsTheEmptyCallback()
		{
			var menu = new SxMenuDialog("Werkzeuge", false, true, false, true, false, false, false);
			var sub = new SxMenuDialogItem(menu, "Export");
			menu.AddItem(sub);
			sub.SubItems.Add(new SxMenuDialogItem(sub, "STEP"));
			menu.AddSeparatorItem();
			menu.AddItem("Trenner", false, true, true);
			var host = new UiAddin { Menus = new List<SxMenuDialog> { menu } }.Connect();

			// Only the leaf is registered, with path "leaf@submenu@menu", and takes 0001 while the
			// submenu takes no number; both separators register "@Werkzeuge" with the empty
			// callback.
			Assert.Equal(new[] { "STEP@Export@Werkzeuge|___SolexMenuDialogItemClick0001", "@Werkzeuge|___SolexMenuDialogItemEmpty", "@Werkzeuge|___SolexMenuDialogItemEmpty" },
				host.Registered("MenuItem").Select(r => r.Text + "|" + r.Callback).ToArray());
		}

		[Theory]
		[InlineData(false, false, 0)]
		[InlineData(true, false, 1)]
		[InlineData(false, true, 2)]
		[InlineData(true, true, 3)]
		[InlineData(null, null, 1)]
		public void ValidateGivesTheItemState(bool? enabled, bool? selected, int expected)
		{
			var menu = new SxMenuDialog("Werkzeuge", false, true, false, true, false, false, false);
			var item = new SxMenuDialogItem(menu, "Start");
			if (enabled != null) item.Validate += i => { i.Enabled = enabled.Value; i.Selected = selected.Value; };
			menu.AddItem(item);
			var host = new UiAddin { Menus = new List<SxMenuDialog> { menu } }.Connect();

			// Enabled adds 1 and Selected adds 2; with no handler the item counts as enabled and
			// unselected, giving 1.
			Assert.Equal(expected, host.Callback("___SolexMenuDialogItemValidate0001"));
		}

		[Fact]
		public void CallbackWithoutItemShowsAnErrorAndValidatesDisabled()
		{
			new UiAddin().Connect();
			var host = Sx.SolidWorks;
			using (var closer = new ModalCloser())
			{
				// Number 0042 was never registered: each call shows one message and validation
				// returns 0.
				host.Callback("___SolexMenuDialogItemClick0042");
				Assert.Equal(0, host.Callback("___SolexMenuDialogItemValidate0042"));
				Assert.Equal(2, closer.Texts.Count);
			}
		}
	}
}
