// Stand-in for the maker's licence client SOLROTIA.FrameWork.Common.License. No licence server can be had
// here, so it refuses: no key passes CheckLicenseKey, Register fails and nothing is saved or updated.
using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace SOLROTIA.FrameWork.Common
{
	public class License
	{
		public License(string applicationId, string key1, string sn, bool online)
		{
			ApplicationId = applicationId;
			Key1 = key1;
			Sn = sn;
		}

		public string ApplicationId { get; }
		public string Key1 { get; }
		public string Sn { get; }

		/// <summary> Always false: no server confirms or changes the serial. </summary>
		public bool SnUpdated => false;

		/// <summary> This computer's key: a hash of machine and user name, in groups of four when grouped. </summary>
		public static string GetKey1ForComputer(bool grouped)
		{
			using (var sha = SHA256.Create())
			{
				var hash = sha.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + "\\" + Environment.UserName));
				var key = BitConverter.ToString(hash, 0, 10).Replace("-", "");
				return grouped ? string.Join("-", key.Substring(0, 4), key.Substring(4, 4), key.Substring(8, 4), key.Substring(12, 4), key.Substring(16, 4)) : key;
			}
		}

		/// <summary> Refuses: the key can only be confirmed by the licence server, which cannot be reached. </summary>
		public bool CheckLicenseKey() => false;

		public bool Register(CultureInfo culture, int? ownerHandle)
		{
			var text = culture.TwoLetterISOLanguageName == "de"
				? "Die Registrierung ist nicht möglich: der Lizenzserver ist nicht erreichbar."
				: "Registration is not possible: the licence server cannot be reached.";
			MessageBox.Show(About.Owner(ownerHandle), text, ApplicationId, MessageBoxButtons.OK, MessageBoxIcon.Error);
			return false;
		}
	}
}
