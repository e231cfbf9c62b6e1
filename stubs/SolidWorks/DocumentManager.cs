// Stand-in for the CAD host's document manager API (swdocumentmgr), a licensed outside API: it issues
// no keys here, so it refuses every key and hands out no application.
namespace SolidWorks.Interop.swdocumentmgr
{
	public partial class SwDMApplication { }
	public partial class SwDMClassFactory
	{
		public SwDMApplication GetApplication(string licenseKey) => throw new System.Runtime.InteropServices.COMException("The document manager licence key is not valid.");
	}
	public partial class SwDMClassFactoryClass : SwDMClassFactory { }
}
