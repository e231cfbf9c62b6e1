// Stand-in for the licence server behind [LicenseProvider(typeof(LicenseKeyProvider))] in 002.
// No licence server can be had here, so it grants no licence: LicenseManager.Validate refuses.
using System;
using System.ComponentModel;

namespace NTPSgmWppVCSHfEAH3E
{
	public class LicenseKeyProvider : LicenseProvider
	{
		public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
		{
			if (allowExceptions)
				throw new LicenseException(type, instance, "No licence server is reachable; the licence is refused.");
			return null;
		}
	}
}
