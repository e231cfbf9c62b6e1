using System.Runtime.InteropServices;
using SOLROTIA.Common.Solex.Custom;
using Xunit;

namespace Tests.Solex
{
	public class DocumentManagerTests
	{
		[Fact]
		public void TheDocumentManagerRefusesThePlaceholderKey()
		{
			Assert.Throws<COMException>(() => SxDocumentManagerWrapper.Wrapper);
			// No half-made wrapper is kept: every access asks for the licence again.
			Assert.Throws<COMException>(() => SxDocumentManagerWrapper.Wrapper);
		}
	}
}
