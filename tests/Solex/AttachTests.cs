using System.Collections.Generic;
using SOLROTIA.Common.Solex;
using SolidWorks.Interop.sldworks;
using Xunit;

namespace Tests.Solex
{
	public class AttachTests : SolexTest
	{
		public class ToolAddin : Addin { }

		[Fact]
		public void AttachesToTheRunningHostAndReachesItsAddins()
		{
			var host = new SldWorks();
			var other = new object();
			host.AddIns["Other.Addin"] = other;
			var addin = new ToolAddin();

			Assert.Same(host, Addin.InitializeSolexFromRot(addin));
			Assert.Same(host, Sx.SolidWorks);
			Assert.Same(addin, addin.Solex.Caller);
			Assert.Equal(0, Sx.Application.Cookie);
			Assert.Null(host.CallbackObject);
			Assert.Same(other, Addin.GetAddinObject("Other.Addin"));
			Assert.Null(Addin.GetAddinObject("Missing.Addin"));
		}

		[Fact]
		public void AttachingAgainMovesToTheNewHost()
		{
			var addin = new ToolAddin();
			Assert.True(Addin.InitializeSolexWithoutAddin(addin, new SldWorks()));
			var first = addin.Solex;
			var host = new SldWorks();
			Assert.True(Addin.InitializeSolexWithoutAddin(addin, host));
			Assert.NotSame(first, addin.Solex);
			Assert.Same(host, Sx.SolidWorks);
			Assert.Same(host, Sx.Application.SolidWorks);
		}

		[Fact]
		public void NoRunningHostGivesNull()
		{
			var saved = new Dictionary<string, object>(RunningObjects.Entries);
			try
			{
				RunningObjects.Entries.Clear();
				Assert.Null(Addin.InitializeSolexFromRot(new ToolAddin()));
				RunningObjects.Entries["SolidWorks_PID_1"] = new object();
				Assert.Null(Addin.InitializeSolexFromRot(new ToolAddin()));
			}
			finally
			{
				RunningObjects.Entries.Clear();
				foreach (var e in saved) RunningObjects.Entries[e.Key] = e.Value;
			}
			new Sx(null, 0, null).Shutdown();
			Assert.Null(Addin.GetAddinObject("Other.Addin"));
		}
	}
}
