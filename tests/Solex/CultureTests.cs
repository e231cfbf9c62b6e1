using System;
using System.Globalization;
using System.Resources;
using System.Threading;
using SOLROTIA.Common.Solex;
using SOLROTIA.Common.Solex.System;
using SolidWorks.Interop.sldworks;
using Xunit;

namespace Tests.Solex.Languages
{
	/// <summary>A language section in the add-in's namespace, found by Lang as "&lt;namespace&gt;.Languages.Texte".</summary>
	internal class Texte
	{
		internal Texte() { }
		internal static CultureInfo Culture { get; set; }
		/// <summary>
		/// Each access builds a new manager whose strings read "culture:name", such as "fr:Gruss",
		/// so asserts can see which culture a lookup used.
		/// </summary>
		internal static ResourceManager ResourceManager => new Strings();
		class Strings : ResourceManager { public override string GetString(string name, CultureInfo culture) => culture.Name + ":" + name; }
	}
}

namespace Tests.Solex
{
	public class CultureTests : SolexTest
	{
		/// <summary>
		/// Captured when the test is built, because connecting an add-in changes the thread
		/// cultures and Dispose has to put them back for later tests.
		/// </summary>
		readonly CultureInfo _culture = Thread.CurrentThread.CurrentCulture, _uiCulture = Thread.CurrentThread.CurrentUICulture;
		public override void Dispose() { base.Dispose(); Thread.CurrentThread.CurrentCulture = _culture; Thread.CurrentThread.CurrentUICulture = _uiCulture; }

		public class PlainAddin : Addin
		{
			public string Requested = "";
			/// <summary>
			/// Handing back this instance is what lets ConnectToSW report success in these tests.
			/// </summary>
			public override void OnLoad(ref Addin thisCaller, ref bool cancel) { thisCaller = this; }
			public override void OnCultureRequest(ref string twoLetterIsoCode) { twoLetterIsoCode = Requested; }
		}
		[Culture("fr")] public class FrenchAddin : PlainAddin { }
		[Culture("fr", true)] public class DetectingAddin : PlainAddin { }

		[Fact]
		public void CultureAttributeSetsTheAddinCulture()
		{
			Assert.True(new FrenchAddin().ConnectToSW(new SldWorks(), 3));
			Assert.Equal("fr-FR", Sx.Self.Culture.Name);
			Assert.Equal("fr", Sx.Self.Language);
			Assert.Equal("fr-FR", Thread.CurrentThread.CurrentUICulture.Name);
		}

		/// <summary>
		/// A valid requested code wins. An unknown code such as "zz-bogus" falls back to the
		/// attribute's culture. A detecting attribute takes the host language (Spanish gives es-ES)
		/// over the request. With nothing given, the result is en-US.
		/// </summary>
		[Theory]
		[InlineData(typeof(FrenchAddin), "it", "it-IT")]
		[InlineData(typeof(FrenchAddin), "zz-bogus", "fr-FR")]
		[InlineData(typeof(DetectingAddin), "it", "es-ES")]
		[InlineData(typeof(PlainAddin), "", "en-US")]
		[InlineData(typeof(PlainAddin), "de", "de-DE")]
		public void RequestedCodeAttributeAndHostLanguageTakeTurns(Type type, string requested, string expected)
		{
			// Set first so that each expected value shows the connection overwrote it.
			Lang.Culture = new CultureInfo("en");
			var addin = (PlainAddin)Activator.CreateInstance(type);
			addin.Requested = requested;
			Assert.True(addin.ConnectToSW(new SldWorks { Language = "Spanish" }, 3));
			Assert.Equal(expected, Sx.Self.Culture.Name);
		}

		/// <summary>
		/// Unknown host languages fall back to en-US, and "portugese-brazilian" maps to pt-PT.
		/// </summary>
		[Theory]
		[InlineData("german", "de-DE")]
		[InlineData("english", "en-US")]
		[InlineData("portugese-brazilian", "pt-PT")]
		[InlineData("czech", "cs-CZ")]
		[InlineData("korean", "ko-KR")]
		[InlineData("japanese", "ja-JP")]
		[InlineData("chinese", "zh-CN")]
		[InlineData("klingon", "en-US")]
		public void HostLanguageMapsToACulture(string hostLanguage, string expected)
		{
			Addin.InitializeSolexWithoutAddin(new PlainAddin(), new SldWorks { Language = hostLanguage });
			Sx.Self.SetCultureBySolidWorksLanguage();
			Assert.Equal(expected, Sx.Self.Culture.Name);
		}

		[Fact]
		public void LangReadsTheCallersSectionAndTheLibrarysOwnStrings()
		{
			Addin.InitializeSolexWithoutAddin(new PlainAddin(), new SldWorks());
			Assert.Equal("fr:Gruss", Lang.GetString("Texte", "fr", "Gruss"));
			Assert.Equal("fr-FR", Lang.Culture.Name);
			// A section that cannot be found yields an empty string, not null.
			Assert.Equal("", Lang.GetString("Fehlt", "fr", "Gruss"));
			Sx.Self.Language = "de";
			Assert.Equal("de:Gruss", Lang.GetString("Texte", "Gruss"));

			new Sx(new SldWorks(), 0, null);
			Assert.Equal("Solex", Lang.GetString("Base", "de", "ApplicationTitle"));
			Assert.Equal("Could not remove MenuDialog {0} in document {1}", Lang.GetString("Base", new CultureInfo("en"), "WarningCouldNotRemoveMenuDialog"));
		}
	}
}
