using System.Collections.Generic;
using System.Windows.Forms;
using SOLROTIA.Common.Solex;
using SolidWorks.Interop.sldworks;
using Xunit;

namespace Tests.Solex
{
	public class AddinTests : SolexTest
	{
		// A connection builds a new Sx; what an earlier test attached is shut down first.
		public AddinTests() { Sx.Self?.Shutdown(); }

		public class RecordingAddin : Addin
		{
			public readonly List<string> Hooks = new List<string>();
			public string CancelAt;
			void Hook(string name, ref bool cancel) { Hooks.Add(name); if (name == CancelAt) cancel = true; }
			public override void OnInitialize() { base.OnInitialize(); }
			public override void OnCultureRequest(ref string twoLetterIsoCode) { Hooks.Add("OnCultureRequest"); twoLetterIsoCode = "de"; }
			/// <summary>
			/// Handing back this makes the recording add-in the caller.
			/// </summary>
			public override void OnLoad(ref Addin thisCaller, ref bool cancel) { thisCaller = this; Hook("OnLoad", ref cancel); }
			public override void OnBeforeConnect(ref bool cancel) { Hook("OnBeforeConnect", ref cancel); }
			public override void OnMenuDialogRequest(ref List<SxMenuDialog> menuDialogs) { Hooks.Add("OnMenuDialogRequest"); }
			public override void OnToolbarDialogRequest(ref List<SxToolbarDialog> toolbarDialogs) { Hooks.Add("OnToolbarDialogRequest"); }
			public override void OnAfterConnect(ref bool cancel) { Hook("OnAfterConnect", ref cancel); }
			public override void OnBeforeDisconnect(ref bool cancel) { Hook("OnBeforeDisconnect", ref cancel); }
			public override void OnAfterDisconnect(ref bool cancel) { Hook("OnAfterDisconnect", ref cancel); }
		}

		[Fact]
		public void ConnectAndDisconnectRunTheHooks()
		{
			var host = new SldWorks { Revision = "21.5.0" };
			host.Add(new PartDoc("Teil1"));
			var addin = new RecordingAddin();
			// The closer collects the texts of the messages shown while connecting.
			using (var closer = new ModalCloser())
			{
				Assert.True(addin.ConnectToSW(host, 7));
				// Revision 21.5.0 differs from 22.0.0, so exactly one message is shown, and the
				// connection still succeeds.
				Assert.Contains("21.5.0 is not the supported version 22.0.0", Assert.Single(closer.Texts));
			}
			// This is the full order of hooks while connecting. OnInitialize is not recorded.
			Assert.Equal(new[] { "OnCultureRequest", "OnLoad", "OnBeforeConnect", "OnMenuDialogRequest", "OnToolbarDialogRequest", "OnAfterConnect" }, addin.Hooks.ToArray());
			// After connecting, the host holds the add-in as its callback object.
			Assert.Same(addin, host.CallbackObject);
			// Clearing first lets the disconnect hooks be checked on their own.
			addin.Hooks.Clear();
			Assert.True(addin.DisconnectFromSW());
			Assert.Equal(new[] { "OnBeforeDisconnect", "OnAfterDisconnect" }, addin.Hooks.ToArray());
		}

		[Fact]
		public void CancelInBeforeConnectStopsTheConnection()
		{
			var host = new SldWorks();
			var addin = new RecordingAddin { CancelAt = "OnBeforeConnect" };
			using (new ModalCloser())
				Assert.False(addin.ConnectToSW(host, 7));
			Assert.DoesNotContain("OnAfterConnect", addin.Hooks);
		}
	}
}
