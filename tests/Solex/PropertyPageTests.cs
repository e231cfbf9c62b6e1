using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using SOLROTIA.Common.Solex;
using SOLROTIA.Common.Solex.PropertyManager.Controls;
using SOLROTIA.Common.Solex.PropertyManager.Controls.Events;
using SOLROTIA.Common.Solex.PropertyManager.Interfaces;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using Xunit;

namespace Tests.Solex
{
	/// <summary>The smallest add-in: it hands itself over in OnLoad. Connect gives a fresh host with it connected.</summary>
	public class LibAddin : Addin
	{
		public override void OnLoad(ref Addin thisCaller, ref bool cancel) { thisCaller = this; }

		public static SldWorks Connect()
		{
			return Connect(new LibAddin());
		}

		/// <summary>Connects the add-in to a new host; the one before, never disconnected, is shut down first.</summary>
		public static SldWorks Connect(Addin addin)
		{
			// The library keeps host, application and helpers in statics, so the earlier
			// connection is shut down before they point at the new host.
			if (Sx.Self != null) Sx.Self.Shutdown();
			var host = new SldWorks();
			Assert.True(addin.ConnectToSW(host, 1));
			return host;
		}
	}

	/// <summary>Leaves no add-in connected behind: the library keeps its host, application and helpers in statics.</summary>
	public class PropertyPageTests : SolexTest
	{
		class DemoPage : SxPropertyPageBase
		{
			public int Shown;
			public DemoPage() : base(0, 0) { }
			public override void BeforeShow() { Shown++; }
			public Tab NewTab() { return AddTab(); }
			public PropertyManagerPage HostPage { get { return (PropertyManagerPage)_propMgrPg; } }
		}

		[Fact]
		public void AShownPageRoutesTheHostsCallsToItsControls()
		{
			var host = LibAddin.Connect();
			var page = new DemoPage();
			// IDs run across the whole page: the tab is 1, the group 2, the controls 3 to 7, and
			// captions are the kind plus ID.
			var group = page.NewTab().AddGroup(true);
			var check = group.AddCheckbox();
			var button = group.AddButton();
			var text = group.AddTextbox();
			var number = group.AddNumberbox();
			var combo = group.AddCombobox();
			var seen = new List<string>();
			page.Activated += (s, e) => seen.Add("activated");
			page.Closing += (s, e) => seen.Add("closing " + e.Reason);
			page.Closed += (s, e) => seen.Add("closed, visible " + page.Visible);
			check.Check += (s, e) => seen.Add("check " + e.Check);
			button.Click += (s, e) => seen.Add("click " + ((Button)s).ID);
			text.TextChanged += (s, e) => seen.Add("text " + e.Text);
			number.ValueChanged += (s, e) => seen.Add("number " + e.Value.ToString(CultureInfo.InvariantCulture));
			group.Expand += (s, e) => seen.Add("expand " + e.Expand + " " + e.Check);
			combo.SelectionChanged += (s, e) => seen.Add("combo " + e.Text + " " + e.Item);

			page.Show();
			var shown = host.ActivePropertyManagerPage;
			Assert.Same(page.HostPage, shown);
			Assert.True(page.Visible);
			Assert.Equal(1, page.Shown);
			var hostGroup = (PropertyManagerPageGroupImpl)((PropertyManagerPageTabImpl)shown.Items.Single()).Items.Single();
			Assert.Equal("Group2", hostGroup.Caption);
			Assert.Equal(new[] { "Checkbox3", "Button4", "Textbox5", "Numberbox6", "Combobox7" }, hostGroup.Items.Select(c => c.Caption));

			// Items are added to the host control directly, so selecting index 1 reports "g6".
			combo.Control.Items.AddRange(new[] { "H7", "g6" });
			shown.Check(check.ID, true);
			shown.Click(button.ID);
			shown.SetText(text.ID, "abc");
			shown.SetNumber(number.ID, 2.5);
			shown.Expand(group.ID, false);
			shown.Select(combo.ID, 1);
			// Closing with true reports the Okay reason.
			page.Close(true);

			Assert.Null(host.ActivePropertyManagerPage);
			Assert.False(page.Visible);
			// The order follows the host calls; during Closed the page still reads as visible, and
			// only afterwards is it false.
			Assert.Equal(new[] { "activated", "check True", "click 4", "text abc", "number 2.5", "expand False False", "combo g6 1",
				"closing swPropertyManagerPageClose_Okay", "closed, visible True" }, seen);
		}

		[Theory]
		[InlineData("page")]
		[InlineData("tab")]
		[InlineData("group")]
		public void EachContainerPlacesEveryControlKindInTheHost(string container)
		{
			LibAddin.Connect();
			var page = new DemoPage();
			// For the group case the group sits on the page, so its ID is 1 as a tab's would be.
			IControlProducible into = container == "page" ? page : container == "tab" ? page.NewTab() : (IControlProducible)page.AddGroup();
			var made = new object[] { into.AddLabel(), into.AddCheckbox(), into.AddButton(), into.AddOption(), into.AddTextbox(), into.AddListbox(),
				into.AddCombobox(), into.AddNumberbox(), into.AddSelectionbox(), into.AddActiveX(), into.AddBitmap(), into.AddBitmapButton(),
				into.AddBitmapButton(true), into.AddSlider() };

			var items = container == "page" ? page.HostPage.Items : container == "tab"
				? ((PropertyManagerPageTabImpl)page.HostPage.Items.Single()).Items : ((PropertyManagerPageGroupImpl)page.HostPage.Items.Single()).Items;
			var names = new[] { "Label", "Checkbox", "Button", "Option", "Textbox", "Listbox", "Combobox", "Numberbox", "Selectionbox", "ActiveX",
				"Bitmap", "BitmapButton", "CheckableBitmapButton", "Slider" };
			Assert.Equal(made.Length, items.Count);
			for (int i = 0; i < made.Length; i++)
			{
				var id = (int)made[i].GetType().GetProperty("ID").GetValue(made[i]);
				Assert.Same(items[i], made[i].GetType().GetProperty("Control").GetValue(made[i]));
				// IDs start at 1 on a page; a tab or group takes 1 and its controls start at 2.
				Assert.Equal(i + (container == "page" ? 1 : 2), id);
				Assert.Equal(names[i] + id, items[i].Caption);
				// ControlType follows the Add order from 1 to 14, and a checkable bitmap button is
				// its own kind.
				Assert.Equal(i + 1, items[i].ControlType);
			}
		}

		[Fact]
		public void TheOtherControlsRaiseTheirEvents()
		{
			var host = LibAddin.Connect();
			var page = new DemoPage();
			var option = page.AddOption();
			var list = page.AddListbox();
			var slider = page.AddSlider();
			var bitmapButton = page.AddBitmapButton(true);
			var combo = page.AddCombobox();
			var group = page.AddGroup(true);
			var activeX = page.AddActiveX();
			var seen = new List<string>();
			option.Click += (s, e) => seen.Add("option");
			list.SelectionChanged += (s, e) => seen.Add("list " + e.Item);
			slider.PositionChanged += (s, e) => seen.Add("slide " + e.Value);
			slider.TrackingCompleted += (s, e) => seen.Add("slid " + e.Value);
			bitmapButton.Click += (s, e) => seen.Add("bitmap button");
			combo.EditChanged += (s, e) => seen.Add("edit " + e.Text + " " + e.Item);
			group.Check += (s, e) => seen.Add("group " + e.Expand + " " + e.Check);
			activeX.ControlCreated += (s, e) => seen.Add("activeX " + e.CreationWasSuccessful + " " + e.ActionOnCreationFailure);
			page.Closing += (s, e) => seen.Add("closing " + e.Reason);

			page.Show();
			var shown = host.ActivePropertyManagerPage;
			shown.Choose(option.ID);
			shown.Select(list.ID, 3);
			shown.SetNumber(slider.ID, 7);
			shown.Click(bitmapButton.ID);
			shown.SetText(combo.ID, "H8");
			shown.Check(group.ID, true);
			page.Close(false);

			// The ActiveX event fires during Show with ShowErrorMessage as default; text that
			// matches no combo item reports -1; Close(false) reports Cancel.
			Assert.Equal(new[] { "activeX False swHandleActiveXCreationFailure_ShowErrorMessage", "option", "list 3", "slide 7", "slid 7",
				"bitmap button", "edit H8 -1", "group True True", "closing swPropertyManagerPageClose_Cancel" }, seen);
		}

		[Fact]
		public void SubscribersDecideWhatTheHostGetsBack()
		{
			var host = LibAddin.Connect();
			var page = new DemoPage();
			var tab = page.NewTab();
			var box = tab.AddSelectionbox();
			var item = box.AddMenuPopupItem("Entfernen", swDocumentTypes_e.swDocPART, "Hinweis");
			var activeX = tab.AddActiveX();
			var seen = new List<string>();
			// Setting Processed to false makes ClickTab return false to the host.
			tab.Click += (s, e) => e.Processed = false;
			box.SubmitSelection += (s, e) => { e.AcceptedSelection = e.SelectionType == swSelectType_e.swSelFACES; e.ItemText = "Fläche " + e.ItemText; };
			box.ListChanged += (s, e) => seen.Add("count " + e.Count);
			item.Selected += (s, e) => seen.Add("chosen " + ((MenuPopupItem)s).ItemText);
			item.State += (s, e) => e.State = MenuPopupItemState.SelectedAndEnabled;
			activeX.ControlCreated += (s, e) => e.ActionOnCreationFailure = swHandleActiveXCreationFailure_e.swHandleActiveXCreationFailure_DoNothing;
			page.Show();
			var shown = host.ActivePropertyManagerPage;

			Assert.False(shown.ClickTab(tab.ID));
			// The rejected edge is not listed and ListChanged fires only for the accepted face,
			// whose text the subscriber rewrote.
			Assert.False(shown.SubmitSelection(box.ID, "edge", (int)swSelectType_e.swSelEDGES, "1"));
			Assert.True(shown.SubmitSelection(box.ID, "face", (int)swSelectType_e.swSelFACES, "2"));
			Assert.Equal(new[] { "Fläche 2" }, box.Control.ItemTexts);
			Assert.Equal("Entfernen", shown.MenuPopupItems[item.ID]);
			shown.ChooseMenuItem(item.ID);
			Assert.Equal((int)MenuPopupItemState.SelectedAndEnabled, shown.MenuItemState(item.ID));
			// DoNothing as the failure action returns 0 to the host.
			Assert.Equal(0, shown.Handler.OnActiveXControlCreated(activeX.ID, false));
			Assert.Equal(new[] { "count 1", "chosen Entfernen" }, seen);
		}

		[Fact]
		public void WithoutSubscribersOrForUnknownIdsTheDefaultsGoBack()
		{
			var host = LibAddin.Connect();
			var page = new DemoPage();
			var tab = page.NewTab();
			var box = tab.AddSelectionbox();
			var item = page.AddMenuPopupItem("Neu", swDocumentTypes_e.swDocASSEMBLY, "");
			page.Show();
			var shown = host.ActivePropertyManagerPage;

			// Without subscribers a tab click returns true, a selection is refused and a popup
			// item is not selected and disabled.
			Assert.True(shown.ClickTab(tab.ID));
			Assert.False(shown.SubmitSelection(box.ID, "face", (int)swSelectType_e.swSelFACES, "1"));
			Assert.Equal((int)MenuPopupItemState.NotSelectedAndDisabled, shown.MenuItemState(item.ID));
			// Unknown IDs return fixed defaults and the calls without a result do not throw.
			Assert.False(shown.ClickTab(99));
			Assert.False(shown.SubmitSelection(99, "face", (int)swSelectType_e.swSelFACES, "1"));
			Assert.Equal(1, shown.MenuItemState(99));
			Assert.Equal(1, shown.Handler.OnActiveXControlCreated(99, false));
			shown.Click(99);
			shown.ChooseMenuItem(99);
			Assert.Empty(box.Control.Selections);
		}

		[Fact]
		public void CallbacksWithoutImplementationTellTheUser()
		{
			var host = LibAddin.Connect();
			new DemoPage().Show();
			var handler = host.ActivePropertyManagerPage.Handler;
			using (var closer = new ModalCloser())
			{
				// Help and preview return true; each of the three calls shows one message starting
				// with the dialog title.
				Assert.True(handler.OnHelp());
				Assert.True(handler.OnPreview());
				handler.OnUndo();
				Assert.Equal(3, closer.Texts.Count);
				Assert.All(closer.Texts, t => Assert.StartsWith(Sx.Dialogs.Title + ":", t));
			}
		}
	}
}
