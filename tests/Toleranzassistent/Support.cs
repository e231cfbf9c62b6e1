using System;
using System.Globalization;
using System.IO;
using System.Threading;
using SOLROTIA.Common.Solex;
using SolidWorks.Interop.sldworks;
using ToleranzAddin = SOLROTIA.Products.Toleranzassistent.Addin;

namespace Tests.Toleranzassistent
{
	/// <summary>A stand-in host with a part made from model text, in the culture that the add-in sets.</summary>
	public abstract class ToleranzTest : Tests.Solex.SolexTest
	{
		protected readonly SldWorks Host = new SldWorks();
		private readonly string _dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

		protected ToleranzTest()
		{
			Sx.Self?.Shutdown();
			Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
			Directory.CreateDirectory(_dir);
		}

		protected ModelDoc2 Open(string model, string name = "Welle")
		{
			var file = Path.Combine(_dir, name + ".sldprt");
			File.WriteAllText(file, model);
			return Host.OpenDoc(file);
		}

		/// <summary>The add-in's own settings (internal to it), read and written by name.</summary>
		protected static object Settings => typeof(ToleranzAddin).Assembly.GetType("SOLROTIA.Products.Toleranzassistent.Properties.Settings").GetProperty("Default").GetValue(null);
		protected static T Setting<T>(string name) => (T)Settings.GetType().GetProperty(name).GetValue(Settings);
		protected static void Setting(string name, object value) => Settings.GetType().GetProperty(name).SetValue(Settings, value);

		public override void Dispose()
		{
			base.Dispose();
			Directory.Delete(_dir, true);
		}
	}
}
