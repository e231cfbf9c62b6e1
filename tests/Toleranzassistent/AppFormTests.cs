using System.Collections.Specialized;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using SOLROTIA.Products.Toleranzassistent;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using Xunit;
using ToleranzAddin = SOLROTIA.Products.Toleranzassistent.Addin;

namespace Tests.Toleranzassistent
{
	/// <summary>The main form's jobs, with the form created directly (behind the licence check).</summary>
	public class AppFormTests : ToleranzTest
	{
		/// <summary>
		/// Two configurations; D1 bilateral, D2 a g6 fit, D3 symmetric, D4 a reference dimension
		/// that must never be listed.
		/// </summary>
		private const string Welle = "type part\nconfig Standard\nconfig Lang\nfeature Skizze1 ProfileFeature\ndim D1 40 bilat -0.1 0.2\ndim D2 25 fit - g6\n" +
			"feature Aufsatz Extrusion\ndim D3 12 symmetric 0.1\ndim D4 30 reference\n";
		private readonly ModelDoc2 _doc;
		private AppForm _form;

		public AppFormTests()
		{
			_doc = Open(Welle);
			Setting("PasstabFileLocation", System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(AppFormTests).Assembly.Location), "PassTab.xls"));
			Setting("EnableLog", false);
			Setting("RememberLog", false);
			Setting("FullUserInterfaceMode", true);
			// Solex is set up without connecting the add-in, so the form can be created without
			// the licence check.
			Assert.True(SOLROTIA.Common.Solex.Addin.InitializeSolexWithoutAddin(new ToleranzAddin(), Host));
		}

		private void Show()
		{
			_form = new AppForm();
			_form.Show();
			Application.DoEvents();
		}

		/// <summary>
		/// Designer fields are private and read by reflection, so these names must match the form's
		/// field names.
		/// </summary>
		internal static T Field<T>(AppForm form, string name) => (T)typeof(AppForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		/// <summary>
		/// With no configuration given, the active one is read.
		/// </summary>
		internal static int TolType(ModelDoc2 doc, string name, string config = null) =>
			doc.Dimensions().First(d => d.Name == name).ToleranceIn(config == null ? doc.Active : (Configuration)doc.GetConfigurationByName(config)).Type;
		private T Field<T>(string name) => Field<T>(_form, name);
		private Dimension Dim(string name) => _doc.Dimensions().First(d => d.Name == name);
		private int TolType(string name, string config = null) => TolType(_doc, name, config);

		[Fact]
		public void ReadDimensionsListsTheTolerancedDimensions()
		{
			// The extra dimension added here must not appear; three rows are expected.
			_doc.Features[0].AddDimension(null);
			Show();
			Field<SuperTabControl>("superTabControl1").SelectedTabIndex = 1;
			Field<ButtonX>("buttonReadDimensionsIntoList").PerformClick();
			var rows = Field<ListViewEx>("listViewDimensions").Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
			Assert.Equal("D1@Skizze1@Welle|swTolBILAT|Standard", string.Join("|", rows[0].Split('|').Take(3)));
			// Tolerances show in metres with twelve decimals and a decimal comma: -0.1 mm becomes
			// -0,000100000000.
			Assert.Contains("Min: -0,000100000000 Max: 0,000200000000", rows[0]);
			Assert.StartsWith("D2@Skizze1@Welle|swTolFIT|Standard|UA:  OA: g6", rows[1]);
			Assert.StartsWith("D3@Aufsatz@Welle|swTolSYMMETRIC|Standard", rows[2]);
			Assert.Contains("Min: -0,000100000000 Max: 0,000100000000", rows[2]);
			Assert.Equal(3, rows.Length);
		}

		[Fact]
		public void RunFromTheFormCreatesTheTickedConfigurations()
		{
			Setting("CloseWindowAfterRun", false);
			// In this mode the ticked entry yields a new configuration derived from the active
			// one.
			Setting("ConfigCreationModeSelectedIndex", 1);
			Show();
			var panel = Field<ItemPanel>("itemPanelToleranceSelection");
			// Only the second entry is ticked; it yields Standard_Max.
			foreach (var item in panel.Items.OfType<CheckBoxItem>()) item.Checked = item == panel.Items[1];
			// The bar item shows itself as a button, which the user clicks.
			var run = (Button)typeof(BaseItem).GetProperty("View", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Field<ButtonItem>("buttonRun"));
			// Yes confirms the run's question.
			using (new ModalCloser(DialogResult.Yes)) run.PerformClick();
			Assert.Equal(new[] { "Standard", "Lang", "Standard_Max" }, (string[])_doc.GetConfigurationNames());
			Assert.NotNull(((Configuration)_doc.GetConfigurationByName("Standard_Max")).GetParent());
			// 40 + 0.2 upper tolerance = 40.2 in the new configuration.
			Assert.Equal(40.2, Dim("D1").ValueIn((Configuration)_doc.GetConfigurationByName("Standard_Max")), 6);
		}

		[Fact]
		public void BrowseTakesAnExistingFitTable()
		{
			var table = Setting<string>("PasstabFileLocation");
			// The location is emptied, so only the browse dialog can set it.
			Setting("PasstabFileLocation", "");
			Show();
			Field<OpenFileDialog>("openFileDialog").FileName = table;
			// The closer dismisses the file dialog, which keeps the preset name.
			using (new ModalCloser()) Field<ButtonX>("buttonBrowseForPasstab").PerformClick();
			Assert.Equal(table, Setting<string>("PasstabFileLocation"));
			Assert.Equal(table, Field<TextBoxX>("textBoxPasstab").Text);
		}

		[Fact]
		public void NormalizeSelectedRemovesTheirTolerancesOnly()
		{
			Show();
			Field<SuperTabControl>("superTabControl1").SelectedTabIndex = 1;
			Field<ButtonX>("buttonReadDimensionsIntoList").PerformClick();
			// Only D1 is selected; D2 must keep its fit tolerance.
			Field<ListViewEx>("listViewDimensions").Items[0].Selected = true;
			Field<ButtonX>("buttonNormalizeSelectedDimensions").PerformClick();
			Assert.Equal((int)swTolType_e.swTolNONE, TolType("D1"));
			Assert.Equal((int)swTolType_e.swTolFIT, TolType("D2"));
		}

		[Fact]
		public void NormalizeConfigurationsWorksOnTheTickedOnes()
		{
			Show();
			Field<SuperTabControl>("superTabControl1").SelectedTabIndex = 1;
			var list = Field<CheckedListBox>("checkedListBoxConfigsToNormalize");
			Assert.Equal(new[] { "Standard", "Lang" }, list.Items.Cast<string>());
			// Only Lang is ticked. Normalizing must leave Standard active and untouched.
			list.SetItemChecked(1, true);
			Field<ButtonX>("buttonNormalizeConfig").PerformClick();
			Assert.Equal("Standard", _doc.Active.Name);
			Assert.Equal((int)swTolType_e.swTolNONE, TolType("D1", "Lang"));
			Assert.Equal((int)swTolType_e.swTolNONE, TolType("D3", "Lang"));
			Assert.Equal((int)swTolType_e.swTolBILAT, TolType("D1", "Standard"));
		}

		[Fact]
		public void SettingsControlsChangeTheSettingsThatTheCodeUses()
		{
			Setting("NormalizeTolerances", true);
			Show();
			// Each change of the box is written to the setting at once, without closing the form.
			Field<CheckBoxX>("checkBox1").Checked = false;
			Assert.False(Setting<bool>("NormalizeTolerances"));
			Field<CheckBoxX>("checkBox1").Checked = true;
			Assert.True(Setting<bool>("NormalizeTolerances"));
		}

		[Fact]
		public void TheSwitchTogglesCompactModeAndTheModeIsKept()
		{
			Setting("FullUserInterfaceMode", false);
			Show();
			// Showing the form keeps the stored compact mode.
			Assert.False(Setting<bool>("FullUserInterfaceMode"));
			var tabs = Field<SuperTabControl>("superTabControl1");
			Field<SwitchButtonItem>("switchButtonItemCompactMode").Value = true;
			Assert.True(tabs.TabsVisible);
			// Going back to compact hides the tabs and returns to the first tab.
			Field<SwitchButtonItem>("switchButtonItemCompactMode").Value = false;
			Assert.False(tabs.TabsVisible);
			Assert.Equal(0, tabs.SelectedTabIndex);
		}

		[Fact]
		public void LogTabEnablesAndClearsTheLog()
		{
			Show();
			Field<SuperTabControl>("superTabControl1").SelectedTabIndex = 2;
			var log = Field<TextBoxX>("textBoxLog");
			Field<CheckBoxX>("checkBoxEnableLog").Checked = true;
			Assert.True(log.Enabled);
			log.Text = "Zeile";
			// No keeps the log text; Yes clears it.
			using (new ModalCloser(DialogResult.No)) Field<ButtonX>("buttonClearLog").PerformClick();
			Assert.Equal("Zeile", log.Text);
			using (new ModalCloser(DialogResult.Yes)) Field<ButtonX>("buttonClearLog").PerformClick();
			Assert.Equal("", log.Text);
			Field<CheckBoxX>("checkBoxEnableLog").Checked = false;
			Assert.False(log.Enabled);
		}

		[Fact]
		public void ClosingSavesTheSelectionAndTheLog()
		{
			Setting("RememberLastSelectedToleranceIndices", true);
			Setting("RememberLog", true);
			Setting("LogStorage", new StringCollection());
			Show();
			var panel = Field<ItemPanel>("itemPanelToleranceSelection");
			foreach (var item in panel.Items.OfType<CheckBoxItem>()) item.Checked = false;
			// The last entry has index 2, stored as the string "2".
			panel.Items.OfType<CheckBoxItem>().Last().Checked = true;
			// Each log line is stored as one entry.
			Field<TextBoxX>("textBoxLog").Text = "eins" + System.Environment.NewLine + "zwei";
			_form.Close();
			Assert.Equal(new[] { "2" }, Setting<StringCollection>("SelectedIndicesOfConfigNames").Cast<string>());
			Assert.Equal(new[] { "eins", "zwei" }, Setting<StringCollection>("LogStorage").Cast<string>());
		}

		public override void Dispose()
		{
			// The form is disposed before the host is torn down.
			_form?.Dispose();
			base.Dispose();
		}
	}

	/// <summary>The warning when the user activates a configuration that the run created.</summary>
	public class ConfigurationWarningTests : ToleranzTest
	{
		private readonly ToleranzAddin _addin = new ToleranzAddin();
		private readonly ModelDoc2 _doc;

		public ConfigurationWarningTests()
		{
			// Standard_Min counts as a generated configuration; Standard does not.
			_doc = Open("type part\nconfig Standard\nconfig Standard_Min\nfeature Skizze1 ProfileFeature\ndim D1 40 bilat -0.1 0.2\n");
			Assert.True(_addin.ConnectToSW(Host, 1));
		}

		private string Activate(string config, DialogResult answer)
		{
			using (var closer = new ModalCloser(answer))
			{
				_doc.ShowConfiguration2(config);
				return string.Join("\n", closer.Texts);
			}
		}

		/// <summary>
		/// With the warning off nothing is asked. With it on, No keeps the previous configuration
		/// active.
		/// </summary>
		[Theory]
		[InlineData(true, DialogResult.No, "Standard")]
		[InlineData(true, DialogResult.Yes, "Standard_Min")]
		[InlineData(false, DialogResult.No, "Standard_Min")]
		public void ActivatingAGeneratedConfigurationAsks(bool warn, DialogResult answer, string active)
		{
			Setting("WarnOnConfigChange", warn);
			var shown = Activate("Standard_Min", answer);
			Assert.Equal(warn, shown.Contains("mit dem Toleranzassistenten erzeugt"));
			Assert.Equal(active, _doc.Active.Name);
		}

		[Fact]
		public void OtherConfigurationsAndLaterDocumentsAreFollowed()
		{
			Setting("WarnOnConfigChange", true);
			Activate("Standard_Min", DialogResult.Yes);
			// Activating a configuration the run did not create asks nothing.
			Assert.Empty(Activate("Standard", DialogResult.No));
			// Documents opened after connecting are watched as well.
			var second = Open("type part\nconfig Teil\nconfig Teil_Max\n", "Teil");
			using (new ModalCloser(DialogResult.No)) second.ShowConfiguration2("Teil_Max");
			Assert.Equal("Teil", second.Active.Name);
			using (var closer = new ModalCloser(DialogResult.Yes))
			{
				second.ShowConfiguration2("Teil_Max");
				Assert.Single(closer.Texts);
			}
		}

		[Fact]
		public void NormalizingConfigurationsFromTheFormDoesNotAsk()
		{
			// The warning is on, yet normalizing from the form switches configurations without
			// asking.
			Setting("WarnOnConfigChange", true);
			using (var form = new AppForm())
			using (var closer = new ModalCloser(DialogResult.No))
			{
				form.Show();
				AppFormTests.Field<SuperTabControl>(form, "superTabControl1").SelectedTabIndex = 1;
				AppFormTests.Field<CheckedListBox>(form, "checkedListBoxConfigsToNormalize").SetItemChecked(1, true);
				AppFormTests.Field<ButtonX>(form, "buttonNormalizeConfig").PerformClick();
				Assert.Empty(closer.Texts);
			}
			Assert.Equal((int)swTolType_e.swTolNONE, AppFormTests.TolType(_doc, "D1", "Standard_Min"));
			Assert.Equal((int)swTolType_e.swTolBILAT, AppFormTests.TolType(_doc, "D1", "Standard"));
		}

		public override void Dispose()
		{
			// Disconnecting unhooks the document events before the host is disposed.
			_addin.DisconnectFromSW();
			base.Dispose();
		}
	}
}
