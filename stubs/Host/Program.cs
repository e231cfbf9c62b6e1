// Stand-in for the CAD host program: given an add-in assembly and a model file, it creates the
// in-memory host, opens the model, creates the add-in class, records it under its ProgID and class
// id and connects it, shows the menus and toolbar buttons that the add-in registered for the
// document's type (a click asks the enable method, then calls the callback by name), lets the user
// pick the active configuration, and disconnects on close.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swpublished;

namespace Host
{
	public static class Program
	{
		[STAThread]
		public static int Main(string[] args)
		{
			if (args.Length < 2)
			{
				Console.Error.WriteLine("usage: Host.exe <add-in assembly> <model file>");
				return 2;
			}
			Application.EnableVisualStyles();
			var host = new SldWorks();
			var doc = host.OpenDoc(args[1]);
			var assembly = Assembly.LoadFrom(Path.GetFullPath(args[0]));
			var addinType = assembly.GetExportedTypes().First(t => !t.IsAbstract && typeof(ISwAddin).IsAssignableFrom(t) && t.GetCustomAttributes(typeof(System.Runtime.InteropServices.ComVisibleAttribute), false).Length > 0);
			var addin = (ISwAddin)Activator.CreateInstance(addinType);
			host.AddIns[System.Runtime.InteropServices.Marshal.GenerateProgIdForType(addinType)] = host.AddIns[addinType.GUID.ToString("B")] = addin;
			var form = ((Frame)host.IFrameObject()).Form;
			form.Text = "CAD host - " + doc.GetTitle();
			form.Size = new Size(800, 500);
			form.ShowInTaskbar = true;
			form.Load += (s, e) =>
			{
				if (!addin.ConnectToSW(host, 1)) Console.Error.WriteLine("The add-in did not connect.");
				Build(host, form);
			};
			form.FormClosed += (s, e) => addin.DisconnectFromSW();
			Application.Run(form);
			return 0;
		}

		/// <summary>Shows what the add-in registered for the active document's type.</summary>
		private static void Build(SldWorks host, Form form)
		{
			var doc = (ModelDoc2)host.ActiveDoc;
			var menu = new MenuStrip();
			foreach (var top in host.Registered("Menu").Where(r => r.DocType == doc.GetType()))
			{
				var topItem = new ToolStripMenuItem(top.Text);
				foreach (var r in host.Registered("MenuItem").Where(r => r.DocType == doc.GetType() && r.Text.EndsWith("@" + top.Text)))
				{
					var text = r.Text.Substring(0, r.Text.Length - top.Text.Length - 1);
					if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(r.EnableMethod) && r.Callback.EndsWith("Empty")) { topItem.DropDownItems.Add(new ToolStripSeparator()); continue; }
					var item = new ToolStripMenuItem(text) { ToolTipText = r.Hint };
					item.Click += (s, e) => Click(host, r);
					topItem.DropDownItems.Add(item);
				}
				topItem.DropDownOpening += (s, e) =>
				{
					foreach (var item in topItem.DropDownItems.OfType<ToolStripMenuItem>())
					{
						var r = host.Registered("MenuItem").First(x => x.Text == item.Text + "@" + top.Text);
						var state = Enabled(host, r);
						item.Enabled = state != 0;
						item.Checked = state > 1;
					}
				};
				menu.Items.Add(topItem);
			}
			var toolbar = new ToolStrip();
			// A toolbar's document types are template type bits: none 1, part 2, assembly 4, drawing 8.
			foreach (var t in host.Registered("Toolbar").Where(t => (t.DocType & (1 << doc.GetType())) != 0))
			{
				var strip = File.Exists(t.Bitmap ?? "") ? new Bitmap(t.Bitmap) : null;
				foreach (var r in host.Registered("ToolbarCommand").Where(c => c.Toolbar == t.Toolbar && !string.IsNullOrEmpty(c.Callback)))
				{
					var size = strip?.Height ?? 16;
					var image = strip != null && (r.Index + 1) * size <= strip.Width ? strip.Clone(new Rectangle(r.Index * size, 0, size, size), strip.PixelFormat) : null;
					var button = new ToolStripButton(r.Text, image) { ToolTipText = r.Text, DisplayStyle = image == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText };
					button.Click += (s, e) => Click(host, r);
					toolbar.Items.Add(button);
				}
			}
			var configurations = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top };
			void Fill()
			{
				configurations.Items.Clear();
				configurations.Items.AddRange((object[])((string[])doc.GetConfigurationNames()).Cast<object>().ToArray());
				configurations.SelectedItem = doc.Active.Name;
			}
			Fill();
			configurations.DropDown += (s, e) => Fill();
			configurations.SelectionChangeCommitted += (s, e) =>
			{
				doc.ShowConfiguration2((string)configurations.SelectedItem);
				configurations.SelectedItem = doc.Active.Name;
			};
			form.Controls.Add(configurations);
			form.Controls.Add(toolbar);
			form.Controls.Add(menu);
			form.MainMenuStrip = menu;
		}

		private static int Enabled(SldWorks host, Registration r) =>
			string.IsNullOrEmpty(r.EnableMethod) ? 1 : Convert.ToInt32(host.Callback(r.EnableMethod) ?? 1);

		private static void Click(SldWorks host, Registration r)
		{
			if (Enabled(host, r) != 0) host.Callback(r.Callback);
		}
	}
}
