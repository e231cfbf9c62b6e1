using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using SOLROTIA.Common.Solex;
using Xunit;

namespace Tests.Solex
{
	public class RegistrationTests : SolexTest
	{
		/// <summary>
		/// Both attributes are set, so registration writes the add-in key and a startup value of 1,
		/// as the first test expects.
		/// </summary>
		[AutoRegister(true), LoadAtStartup(true), Guid("5E1F0A11-0000-4000-8000-00000000A001")]
		public class StartupAddin : Addin
		{
			public override void OnComRegister(ref Type type, ref string title, ref string description) { title = "Toleranz"; description = "Prüft Toleranzen"; }
		}
		[AutoRegister(true), Guid("5E1F0A11-0000-4000-8000-00000000A002")]
		public class OnDemandAddin : Addin
		{
			public override void OnComRegister(ref Type type, ref string title, ref string description) { title = "Bei Bedarf"; description = "-"; }
		}
		/// <summary>
		/// The hook is inherited from StartupAddin, but AutoRegister(false) keeps the registry
		/// untouched: the expected row is all nulls.
		/// </summary>
		[AutoRegister(false), LoadAtStartup(true), Guid("5E1F0A11-0000-4000-8000-00000000A003")]
		public class ManualAddin : StartupAddin { }
		[AutoRegister(true), Guid("5E1F0A11-0000-4000-8000-00000000A004")]
		public class NoTypeAddin : Addin
		{
			/// <summary>
			/// Clearing the type makes registration report one error and write no keys.
			/// </summary>
			public override void OnComRegister(ref Type type, ref string title, ref string description) { type = null; title = "x"; description = "x"; }
		}
		[AutoRegister(true), Guid("5E1F0A11-0000-4000-8000-00000000A005")]
		public class UntitledAddin : Addin
		{
			public override void OnComRegister(ref Type type, ref string title, ref string description) { title = null; description = null; }
		}

		/// <summary>
		/// Guid.ToString() gives no braces, so they are added here. The add-in key lives under
		/// LocalMachine, the startup key under CurrentUser.
		/// </summary>
		static string AddinKey(Type t) => "SOFTWARE\\SolidWorks\\Addins\\{" + t.GUID + "}";
		static string StartupKey(Type t) => "Software\\SolidWorks\\AddInsStartup\\{" + t.GUID + "}";

		static object[] Read(Type t)
		{
			using (var addin = Registry.LocalMachine.OpenSubKey(AddinKey(t)))
			using (var startup = Registry.CurrentUser.OpenSubKey(StartupKey(t)))
				return new[] { addin?.GetValue(null), addin?.GetValue("Title"), addin?.GetValue("Description"), startup?.GetValue(null) };
		}

		/// <summary>
		/// Each type's own keys go first, then the shared parents. The parent list ends with
		/// "SOFTWARE\\SolidWorks" so that its children are tried before it.
		/// </summary>
		static void CleanUp(Type t)
		{
			Registry.LocalMachine.DeleteSubKeyTree(AddinKey(t), false);
			Registry.CurrentUser.DeleteSubKeyTree(StartupKey(t), false);
			foreach (var key in new[] { Registry.LocalMachine, Registry.CurrentUser })
				foreach (var name in new[] { "SOFTWARE\\SolidWorks\\Addins", "Software\\SolidWorks\\AddInsStartup", "SOFTWARE\\SolidWorks" })
					try { key.DeleteSubKey(name, false); } catch (InvalidOperationException) { } // only while empty
		}

		[Fact]
		public void RegisterWritesTheHostKeysAndUnregisterRemovesThem()
		{
			try
			{
				Addin.RegisterFunction(typeof(StartupAddin));
				Assert.Equal(new object[] { 0, "Toleranz", "Prüft Toleranzen", 1 }, Read(typeof(StartupAddin)));
				Addin.UnregisterFunction(typeof(StartupAddin));
				// Unregistering removes both keys, so all four reads fall back to null.
				Assert.Equal(new object[] { null, null, null, null }, Read(typeof(StartupAddin)));
			}
			finally { CleanUp(typeof(StartupAddin)); }
		}

		/// <summary>
		/// Without AutoRegister, or on the bare Addin type, nothing is written. Null title and
		/// description still leave both keys, with startup 0.
		/// </summary>
		[Theory]
		[InlineData(typeof(OnDemandAddin), new object[] { 0, "Bei Bedarf", "-", 0 }, 0)]
		[InlineData(typeof(ManualAddin), new object[] { null, null, null, null }, 0)]
		[InlineData(typeof(NoTypeAddin), new object[] { null, null, null, null }, 1)]
		[InlineData(typeof(UntitledAddin), new object[] { 0, null, null, 0 }, 0)]
		[InlineData(typeof(Addin), new object[] { null, null, null, null }, 0)]
		public void AttributesAndHookDecideWhatIsWritten(Type type, object[] expected, int errors)
		{
			try
			{
				using (var closer = new ModalCloser())
				{
					Addin.RegisterFunction(type);
					// Each dialog the closer dismissed counts as one reported error.
					Assert.Equal(errors, closer.Texts.Count);
				}
				Assert.Equal(expected, Read(type));
			}
			finally { CleanUp(type); }
		}
	}
}
