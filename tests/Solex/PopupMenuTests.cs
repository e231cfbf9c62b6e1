using System.Collections.Generic;
using System.Linq;
using SOLROTIA.Common.Solex;
using SolidWorks.Interop.swconst;
using Xunit;

namespace Tests.Solex
{
	public class PopupMenuTests : SolexTest
	{
		[Fact]
		public void PopupItemIsRegisteredPerSelectionTypeClickedValidatedAndRemoved()
		{
			var item = new SxPopupMenuDialogItem("Messen", true, true, false, true, false, false,
				new List<swSelectType_e> { swSelectType_e.swSelFACES, swSelectType_e.swSelEDGES });
			int clicks = 0;
			item.Click += i => clicks++;
			item.Validate += i => i.Visible = false;
			var addin = new UiAddin { Popups = new List<SxPopupMenuDialogItem> { item } };
			var host = addin.Connect();

			// One registration per selection type in list order, each with the same callbacks.
			Assert.Equal(new[] { "1|2|Messen|___SolexPopupMenuDialogItemClick0001|___SolexPopupMenuDialogItemValidate0001", "1|1|Messen|___SolexPopupMenuDialogItemClick0001|___SolexPopupMenuDialogItemValidate0001" },
				host.Registered("Popup").Select(r => r.DocType + "|" + r.SelectType + "|" + r.Text + "|" + r.Callback + "|" + r.EnableMethod).ToArray());
			host.Callback("___SolexPopupMenuDialogItemClick0001");
			Assert.Equal(1, clicks);
			// With Visible set to false the validate callback returns 4.
			Assert.Equal(4, host.Callback("___SolexPopupMenuDialogItemValidate0001"));

			Assert.True(addin.DisconnectFromSW());
			Assert.Empty(host.Registrations);
		}

		[Fact]
		public void SubItemsAreRegisteredUnderTheirParentWithItsSelectionsAndDefaultBodyFeatures()
		{
			var parent = new SxPopupMenuDialogItem("Werkzeuge", true, true, true, false, true, false);
			parent.SubItems.Add(new SxPopupMenuDialogItem(parent, "Messen"));
			parent.SubItems.Add(new SxPopupMenuDialogItem(parent, "Zählen"));
			var host = new UiAddin { Popups = new List<SxPopupMenuDialogItem> { parent } }.Connect();

			// Each sub-item gets its own number and registers as "parent@child" per document type;
			// the parent takes no number.
			Assert.Equal(new[] { "2|Werkzeuge@Messen|0001", "3|Werkzeuge@Messen|0001", "2|Werkzeuge@Zählen|0002", "3|Werkzeuge@Zählen|0002" },
				host.Registered("Popup").Select(r => r.DocType + "|" + r.Text + "|" + r.Callback.Substring(r.Callback.Length - 4)).ToArray());
			// With no selection types given, sub-items register for body features.
			Assert.All(host.Registered("Popup"), r => Assert.Equal((int)swSelectType_e.swSelBODYFEATURES, r.SelectType));
		}

		[Fact]
		public void ItemWithoutSelectionsWarns()
		{
			new UiAddin().Connect();
			using (var closer = new ModalCloser())
			{
				// An empty selection list shows exactly one warning.
				new SxPopupMenuDialogItem("Leer", true, true, true, true, true, true, new List<swSelectType_e>()).Create();
				Assert.Single(closer.Texts);
				new SxPopupMenuDialogItem("Leer", (List<swSelectType_e>)null).Create();
			}
		}
	}
}
