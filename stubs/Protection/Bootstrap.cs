// Stand-in for the runtime of the code-protection tool that 002 was built with: the two
// bootstrap calls that its classes make while they initialise. They do nothing here.
namespace a3aeDLFJt2gljeASl5
{
	public static class BootstrapHelper
	{
		public static void fYcUtmezBKG4E()
		{
		}
	}
}

namespace qo2qWt54f9ZyQADHYJ
{
	public static class CoreBootstrap
	{
		public static void kLjw4iIsCLsZtxc4lksN0j()
		{
		}
	}
}
