using System.Collections.Generic;
using System.Linq;
using SOLROTIA.Common.Solex;
using Xunit;

namespace Tests.Solex
{
	public class FileMenuTests : SolexTest
	{
		[Fact]
		public void FileOpenAndSaveAsItemsAreRegisteredWithFiltersAndReceiveTheFileName()
		{
			var files = new List<string>();
			var open = new SxFileOpenMenuDialogItem("STEP-Datei", new List<string> { "*.step", "*.stp" });
			open.Click += (i, f) => { files.Add("open " + f); return 0; };
			// This item is expected to register twice, for document types 1 and 3, under one
			// callback.
			var save = new SxFileSaveMenuDialogItem("PDF-Datei", true, false, true, true, false, "*.pdf");
			save.Click += (i, f) => { files.Add("save " + f); return 0; };
			var host = new UiAddin { Opens = new List<SxFileOpenMenuDialogItem> { open }, Saves = new List<SxFileSaveMenuDialogItem> { save } }.Connect();

			var o = host.Registered("FileOpen").Single();
			// Callbacks are numbered per item with four digits, and filters are joined with ';'.
			Assert.Equal(new[] { "___SolexFileOpenMenuDialogItemClick0001", "STEP-Datei", "*.step;*.stp" }, new[] { o.Callback, o.Text, o.Extension });
			Assert.Equal(new[] { "1|___SolexFileSaveMenuDialogItemClick0001|PDF-Datei|*.pdf", "3|___SolexFileSaveMenuDialogItemClick0001|PDF-Datei|*.pdf" },
				host.Registered("FileSaveAs").Select(r => r.DocType + "|" + r.Callback + "|" + r.Text + "|" + r.Extension).ToArray());
			host.Callback(o.Callback, "/tmp/teil.step");
			host.Callback("___SolexFileSaveMenuDialogItemClick0001", "/tmp/teil.pdf");
			Assert.Equal(new[] { "open /tmp/teil.step", "save /tmp/teil.pdf" }, files.ToArray());

			Assert.True(Addin.Instance.DisconnectFromSW());
			// Disconnecting removes every registration.
			Assert.Empty(host.Registrations);
		}

		[Fact]
		public void ItemsAreNumberedInTurnAndAnUnknownNumberShowsAnError()
		{
			var names = new List<string>();
			// A null filter list registers an empty extension.
			var items = new[] { "A", "B" }.Select(t => new SxFileOpenMenuDialogItem(t, null)).ToList();
			foreach (var item in items) item.Click += (i, f) => { names.Add(i.Text + " " + f); return 0; };
			var host = new UiAddin { Opens = items }.Connect();

			Assert.Equal(new[] { "A||___SolexFileOpenMenuDialogItemClick0001", "B||___SolexFileOpenMenuDialogItemClick0002" },
				host.Registered("FileOpen").Select(r => r.Text + "|" + r.Extension + "|" + r.Callback).ToArray());
			host.Callback("___SolexFileOpenMenuDialogItemClick0002", "x.igs");
			Assert.Equal(new[] { "B x.igs" }, names.ToArray());
			using (var closer = new ModalCloser())
			{
				// Numbers that were never registered, for open and for save, each show one error
				// box.
				host.Callback("___SolexFileOpenMenuDialogItemClick0016", "y.igs");
				host.Callback("___SolexFileSaveMenuDialogItemClick0016", "y.pdf");
				Assert.Equal(2, closer.Texts.Count);
			}
		}
	}
}
