using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SOLROTIA.Common.Solex;
using SOLROTIA.Products.Toleranzassistent;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using Xunit;
using ToleranzAddin = SOLROTIA.Products.Toleranzassistent.Addin;

namespace Tests.Toleranzassistent
{
	/// <summary>The tolerance run behind the licence check: App.Initialize and App.Run on a part.</summary>
	public class AppTests : ToleranzTest
	{
		/// <summary>
		/// Part with two configurations; each test appends its dimension lines, so only "Standard"
		/// is active when the run starts.
		/// </summary>
		private const string Welle = "type part\nconfig Standard\nconfig Lang\nfeature Skizze1 ProfileFeature\n";

		public AppTests()
		{
			// The fit table is expected next to the test assembly, whatever the working directory
			// is.
			Setting("PasstabFileLocation", Path.Combine(Path.GetDirectoryName(typeof(AppTests).Assembly.Location), "PassTab.xls"));
			Setting("NormalizeTolerances", true);
			Setting("RefreshExistingConfigs", true);
		}

		private ModelDoc2 Run(string dims, bool derived = false, params string[] configs)
		{
			var doc = Open(Welle + dims);
			Assert.True(SOLROTIA.Common.Solex.Addin.InitializeSolexWithoutAddin(new ToleranzAddin(), Host));
			RunAgain(derived, configs);
			return doc;
		}

		private static string RunAgain(bool derived = false, params string[] configs)
		{
			var settings = AppSettings.Instance;
			// AppSettings.Instance is shared between runs, so the list is cleared before
			// refilling; with no names given, the run creates Min, Max and Mitte.
			settings.ConfigsToAllocate.Clear();
			settings.ConfigsToAllocate.AddRange(configs.Length > 0 ? configs : new[] { "Min", "Max", "Mitte" });
			settings.UseGetTolerance = settings.UseSetTolerance = true;
			settings.CreateDerivedConfigs = derived;
			var app = new App();
			// ModalCloser collects the texts of the dialogs the run shows; they are returned
			// joined by newlines for Contains checks.
			using (var closer = new ModalCloser())
			{
				Assert.True(app.Initialize(settings));
				app.Run();
				return string.Join("\n", closer.Texts);
			}
		}

		private static Dimension Dim(ModelDoc2 doc, string name = "D1") => doc.Dimensions().First(d => d.Name == name);
		private static double In(ModelDoc2 doc, string config, string name = "D1") => Dim(doc, name).ValueIn((Configuration)doc.GetConfigurationByName(config));

		[Fact]
		public void RunCreatesTheLimitConfigurationsWithTheLimitValues()
		{
			var doc = Run("dim D1 40 bilat -0.1 0.2\ndim D2 30 reference\n");
			Assert.Equal(new[] { "Standard", "Lang", "Standard_Min", "Standard_Max", "Standard_Mitte" }, (string[])doc.GetConfigurationNames());
			Assert.Equal("Standard", doc.Active.Name);
			Assert.Equal(39.9, In(doc, "Standard_Min"), 6);
			Assert.Equal(40.2, In(doc, "Standard_Max"), 6);
			// The mean lies between the limits: (39.9 + 40.2) / 2 = 40.05.
			Assert.Equal(40.05, In(doc, "Standard_Mitte"), 6);
			Assert.Equal(40, In(doc, "Standard"), 6);
			Assert.Equal(30, In(doc, "Standard_Max", "D2"), 6);
			// The tolerance is removed in the new configurations only.
			Assert.Equal((int)swTolType_e.swTolNONE, Dim(doc).ToleranceIn((Configuration)doc.GetConfigurationByName("Standard_Min")).Type);
			Assert.Equal((int)swTolType_e.swTolBILAT, Dim(doc).ToleranceIn(doc.Active).Type);
		}

		[Theory]
		[InlineData("limit -0.05 0.05", 59.95, 60.05, 60)]
		[InlineData("symmetric 0.1", 59.9, 60.1, 60)]
		[InlineData("angular bilat -0.5 0.5", 59.5, 60.5, 60)]
		[InlineData("fit - g6", 59.971, 59.99, 59.9805)]
		[InlineData("fit H7 -", 60, 60.03, 60.015)]
		[InlineData("fit JS7 -", 59.985, 60.015, 60)]
		[InlineData("fitwithtol - h6", 59.981, 60, 59.9905)]
		public void EachToleranceTypeGivesItsLimits(string tolerance, double min, double max, double mean)
		{
			var doc = Run("dim D1 60 " + tolerance + "\n");
			Assert.Equal(min, In(doc, "Standard_Min"), 4);
			Assert.Equal(max, In(doc, "Standard_Max"), 4);
			// For "fit - g6": (59.971 + 59.99) / 2 = 59.9805.
			Assert.Equal(mean, In(doc, "Standard_Mitte"), 4);
		}

		[Fact]
		public void AFitWithItsOwnDeviationsIsWritten()
		{
			var doc = Open(Welle + "dim D1 20 fitwithtol - -\n");
			// Deviations are given as comma-decimal text, one with a trailing space: 20 - 0.010 =
			// 19.99 and 20 + 0.020 = 20.02.
			Dim(doc).Tolerance.SetFitValues("-0,010 ", "0,020");
			Assert.True(SOLROTIA.Common.Solex.Addin.InitializeSolexWithoutAddin(new ToleranzAddin(), Host));
			RunAgain();
			Assert.Equal(19.99, In(doc, "Standard_Min"), 6);
			Assert.Equal(20.02, In(doc, "Standard_Max"), 6);
		}

		[Theory]
		[InlineData("20 fit H19 -", "20 H19")]
		[InlineData("600 fit H7 -", "600 H7")]
		[InlineData("20 fit X7 -", "20 X7")]
		public void AFitThatTheTableLacksKeepsTheNominalValueAndSaysSo(string dimension, string fit)
		{
			var doc = Open(Welle + "dim D1 " + dimension + "\n");
			Assert.True(SOLROTIA.Common.Solex.Addin.InitializeSolexWithoutAddin(new ToleranzAddin(), Host));
			var shown = RunAgain(false, "Min");
			Assert.Contains("Kein Eintrag für Passung '" + fit + "' gefunden!", shown);
			// With no table entry, the Min configuration keeps the nominal value.
			Assert.Equal(Dim(doc).ValueIn((Configuration)doc.GetConfigurationByName("Standard")), In(doc, "Standard_Min"), 6);
		}

		[Fact]
		public void DerivedConfigurationsHaveTheActiveOneAsParent()
		{
			var doc = Run("dim D1 40 bilat -0.1 0.2\n", true, "Min");
			var min = (Configuration)doc.GetConfigurationByName("Standard_Min");
			Assert.Same(doc.GetConfigurationByName("Standard"), min.GetParent());
			Assert.Equal(39.9, In(doc, "Standard_Min"), 6);
		}

		[Theory]
		[InlineData(true, false, true)]
		[InlineData(true, true, false)]
		[InlineData(false, false, false)]
		public void ExistingConfigurationsAreRefreshedOrRecreated(bool refresh, bool derivedSecondTime, bool kept)
		{
			var doc = Run("dim D1 40 bilat -0.1 0.2\n", false, "Max");
			var first = doc.GetConfigurationByName("Standard_Max");
			// Refreshing keeps the same configuration object only when the second run is not
			// derived; otherwise it is recreated.
			Setting("RefreshExistingConfigs", refresh);
			RunAgain(derivedSecondTime, "Max");
			Assert.Equal(kept, ReferenceEquals(first, doc.GetConfigurationByName("Standard_Max")));
			Assert.Equal(40.2, In(doc, "Standard_Max"), 6);
		}

		[Fact]
		public void AMissingFitTableStopsTheRunWithTheCodesMessage()
		{
			Open(Welle + "dim D1 40 bilat -0.1 0.2\n");
			Assert.True(SOLROTIA.Common.Solex.Addin.InitializeSolexWithoutAddin(new ToleranzAddin(), Host));
			Setting("PasstabFileLocation", "");
			var cwd = Environment.CurrentDirectory;
			// The working directory is process-wide, so it is moved to the temp folder for the
			// lookup and restored in finally.
			Environment.CurrentDirectory = Path.GetTempPath();
			try
			{
				using (var closer = new ModalCloser())
				{
					Assert.False(new App().Initialize(AppSettings.Instance));
					Assert.Contains("Die Datei PassTab.xls existiert nicht!", closer.Texts.Single());
				}
			}
			finally { Environment.CurrentDirectory = cwd; }
		}
	}
}
