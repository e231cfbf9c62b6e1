// Stand-in for the maker's About dialog SOLROTIA.FrameWork.Common.About: shows the product data it is given
// and the licence state in a plain modal dialog with an OK button.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace SOLROTIA.FrameWork.Common
{
	public static class About
	{
		public static void Show(string title, string description, string version, string copyright, string product, string trademark,
		                        string additionalInfo, License license, CultureInfo culture, int? ownerHandle)
		{
			var de = culture.TwoLetterISOLanguageName == "de";
			var state = license != null && license.CheckLicenseKey()
				? (de ? "Registriert, Seriennummer " : "Registered, serial number ") + license.Sn
				: de ? "Nicht registriert" : "Not registered";
			var lines = new[]
			{
				product, "Version " + version, description, copyright, trademark, additionalInfo,
				(de ? "Lizenz: " : "Licence: ") + state,
				license == null ? "" : (de ? "Computerschlüssel: " : "Computer key: ") + license.Key1
			};
			using (var form = new Form { Text = (de ? "Über " : "About ") + title, FormBorderStyle = FormBorderStyle.FixedDialog,
				MaximizeBox = false, MinimizeBox = false, ShowInTaskbar = false, StartPosition = FormStartPosition.CenterParent,
				ClientSize = new Size(420, 230) })
			{
				var label = new Label { Text = string.Join(Environment.NewLine, Array.FindAll(lines, l => !string.IsNullOrEmpty(l))),
					Location = new Point(12, 12), Size = new Size(396, 170) };
				var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(333, 192), Size = new Size(75, 26) };
				form.Controls.Add(label);
				form.Controls.Add(ok);
				form.AcceptButton = ok;
				form.CancelButton = ok;
				form.ShowDialog(Owner(ownerHandle));
			}
		}

		internal static IWin32Window Owner(int? handle) => handle.HasValue ? Control.FromHandle((IntPtr)handle.Value)?.FindForm() : null;
	}
}
