/*
 * Implements the service-stop callback as an empty method; the static constructor runs bootstrap
 * code, then license validation, before any instance exists.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using SigninService;
using NTPSgmWppVCSHfEAH3E;
using a3aeDLFJt2gljeASl5;
using qo2qWt54f9ZyQADHYJ;

namespace SigninService
{
	[LicenseProvider(typeof(LicenseKeyProvider))]
	public class SigninServiceCallback : ISigninServiceCallback
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void OnServiceStop()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SigninServiceCallback()
		{
			BootstrapHelper.fYcUtmezBKG4E();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static SigninServiceCallback()
		{
			CoreBootstrap.kLjw4iIsCLsZtxc4lksN0j();
			// Validate throws LicenseException when LicenseKeyProvider grants no valid license, so
			// type initialization fails.
			LicenseManager.Validate(typeof(SigninServiceCallback));
		}
	}
}
