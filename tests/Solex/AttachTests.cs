using SOLROTIA.Common.Solex;
using SolidWorks.Interop.sldworks;
using Xunit;

namespace Tests.Solex
{
	public class AttachTests : SolexTest
	{
		public class ToolAddin : Addin { }

		[Fact]
		public void AttachesToTheHostAndReachesItsAddins()
		{
			var host = new SldWorks();
			var other = new object();
			host.AddIns["Other.Addin"] = other;
			var addin = new ToolAddin();

			// Attaching without an add-in connection leaves the cookie at 0 and sets no callback
			// object on the host.
			Assert.True(Addin.InitializeSolexWithoutAddin(addin, host));
			Assert.Same(host, Sx.SolidWorks);
			Assert.Same(addin, addin.Solex.Caller);
			Assert.Equal(0, Sx.Application.Cookie);
			Assert.Null(host.CallbackObject);
			// Other add-ins are reached by name, and an unknown name gives null.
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
			// Attaching a second time builds a new Solex, and both Sx and its application then
			// point at the newer host.
			Assert.True(Addin.InitializeSolexWithoutAddin(addin, host));
			Assert.NotSame(first, addin.Solex);
			Assert.Same(host, Sx.SolidWorks);
			Assert.Same(host, Sx.Application.SolidWorks);
		}

		[Fact]
		public void NoRunningHostGivesNull()
		{
			// The running object table is the operating system's; the Win32 stand-in has none.
			Assert.Null(Addin.InitializeSolexFromRot(new ToolAddin()));
			// Once a Sx with no host has been shut down, add-in lookup gives null.
			new Sx(null, 0, null).Shutdown();
			Assert.Null(Addin.GetAddinObject("Other.Addin"));
		}
	}
}
