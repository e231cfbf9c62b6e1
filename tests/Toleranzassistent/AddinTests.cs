using System.IO;
using System.Linq;
using System.Windows.Forms;
using SolidWorks.Interop.sldworks;
using Xunit;
using ToleranzAddin = SOLROTIA.Products.Toleranzassistent.Addin;

namespace Tests.Toleranzassistent
{
	/// <summary>The add-in as the host loads it: connect, its menu and toolbar, and their callbacks.</summary>
	public class AddinTests : ToleranzTest
	{
		private readonly ToleranzAddin _addin = new ToleranzAddin();

		/// <summary>
		/// A document is open before connecting.
		/// </summary>
		public AddinTests() { Open("type part\nfeature Skizze1 ProfileFeature\ndim D1 40 bilat -0.1 0.2\n"); }

		private bool Connect() => _addin.ConnectToSW(Host, 1);

		private string Click(string item, DialogResult answer = DialogResult.OK)
		{
			// Menu items are registered as "text@menu title".
			var r = Host.Registered("MenuItem").First(x => x.Text == item + "@SOLROTIA Toleranzassistent");
			using (var closer = new ModalCloser(answer))
			{
				Host.Callback(r.Callback);
				// Pending messages run while the closer is still active, so dialogs raised after
				// the callback returns are collected too.
				Application.DoEvents();
				return string.Join("\n", closer.Texts);
			}
		}

		[Fact]
		public void ConnectRegistersMenuAndToolbarAndDisconnectRemovesThem()
		{
			Assert.True(Connect());
			// The menu is added once for each of document types 1 and 2.
			Assert.Equal(new[] { 1, 2 }, Host.Registered("Menu").Where(r => r.Text == "SOLROTIA Toleranzassistent").Select(r => r.DocType).OrderBy(t => t));
			// Items whose callback ends in "Empty" are placeholders and are left out.
			Assert.Equal(new[] { "Starten", "Dokumentation", "Registrieren", "Über das Programm..." },
				Host.Registered("MenuItem").Where(r => r.DocType == 1 && !r.Callback.EndsWith("Empty")).Select(r => r.Text.Split('@')[0]));
			Assert.Single(Host.Registered("Toolbar"));
			// Only the two command buttons have callbacks; separators register an empty one.
			Assert.Equal(2, Host.Registered("ToolbarCommand").Count(r => r.Callback != ""));
			Assert.True(_addin.DisconnectFromSW());
			Assert.Empty(Host.Registrations);
		}

		[Fact]
		public void AnOldHostIsRefused()
		{
			// A major revision below the one the add-in needs makes Connect fail before anything
			// is registered.
			Host.Revision = "19.2.0";
			using (new ModalCloser())
				Assert.False(Connect());
			Assert.Contains("benötigt SolidWorks 2011", Host.Messages.Single());
			Assert.Empty(Host.Registrations);
		}

		[Fact]
		public void StartenIsRefusedByTheLicenceAndShowsTheProductData()
		{
			Assert.True(Connect());
			var shown = Click("Starten");
			Assert.Contains("SOLROTIA Toleranzassistent", shown);
			Assert.Contains("Nicht registriert", shown);
			Assert.DoesNotContain("Toleranzassistent Standalone", shown);
		}

		[Fact]
		public void RegistrierenIsRefusedAndNothingIsSaved()
		{
			Assert.True(Connect());
			var before = Setting<string>("License");
			Assert.NotEmpty(Click("Registrieren"));
			Assert.Equal(before, Setting<string>("License"));
		}

		[Fact]
		public void DokumentationWithoutTheHelpFileDoesNothing()
		{
			Assert.True(Connect());
			Assert.False(File.Exists(Path.Combine(Path.GetDirectoryName(typeof(ToleranzAddin).Assembly.Location), "Toleranzassistent Benutzerdokumentation.chm")));
			Assert.Empty(Click("Dokumentation"));
		}

		[Fact]
		public void AboutShowsTheVersion()
		{
			Assert.True(Connect());
			Assert.Contains("SOLROTIA Toleranzassistent " + typeof(ToleranzAddin).Assembly.GetName().Version + " für SolidWorks", Click("Über das Programm..."));
		}

		public override void Dispose()
		{
			// Disconnect only when Connect succeeded; the refused-host test leaves no callback
			// object.
			if (Host.CallbackObject != null) _addin.DisconnectFromSW();
			base.Dispose();
		}
	}
}
