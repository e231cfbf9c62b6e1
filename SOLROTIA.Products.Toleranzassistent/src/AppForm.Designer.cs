namespace SOLROTIA.Products.Toleranzassistent
{
	partial class AppForm
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			SOLROTIA.Products.Toleranzassistent.Properties.Settings settings1 = new SOLROTIA.Products.Toleranzassistent.Properties.Settings();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppForm));
			DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable superTabPanelColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable();
			DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable superTabPanelItemColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable();
			DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.label9 = new DevComponents.DotNetBar.LabelX();
			this.label8 = new DevComponents.DotNetBar.LabelX();
			this.label7 = new DevComponents.DotNetBar.LabelX();
			this.label4 = new DevComponents.DotNetBar.LabelX();
			this.checkBoxRememberLastIndices = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.checkBoxSetDefaultIndices = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.label3 = new DevComponents.DotNetBar.LabelX();
			this.buttonBrowseForPasstab = new DevComponents.DotNetBar.ButtonX();
			this.buttonNormalizeConfig = new DevComponents.DotNetBar.ButtonX();
			this.label5 = new DevComponents.DotNetBar.LabelX();
			this.checkedListBoxConfigsToNormalize = new System.Windows.Forms.CheckedListBox();
			this.listViewDimensions = new DevComponents.DotNetBar.Controls.ListViewEx();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.textBoxLog = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.styleManagerUi = new DevComponents.DotNetBar.StyleManager(this.components);
			this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
			this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
			this.expandablePanel2 = new DevComponents.DotNetBar.ExpandablePanel();
			this.itemPanelToleranceSelection = new DevComponents.DotNetBar.ItemPanel();
			this.checkBoxItemToleranceSelectionMin = new DevComponents.DotNetBar.CheckBoxItem();
			this.checkBoxItemToleranceSelectionMax = new DevComponents.DotNetBar.CheckBoxItem();
			this.checkBoxItemToleranceSelectionMitte = new DevComponents.DotNetBar.CheckBoxItem();
			this.checkBoxItem4 = new DevComponents.DotNetBar.CheckBoxItem();
			this.label13 = new System.Windows.Forms.Label();
			this.expandablePanel1 = new DevComponents.DotNetBar.ExpandablePanel();
			this.labelX1 = new DevComponents.DotNetBar.LabelX();
			this.label6 = new System.Windows.Forms.Label();
			this.comboBoxConfigCreationMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.comboItem1 = new DevComponents.Editors.ComboItem();
			this.comboItem2 = new DevComponents.Editors.ComboItem();
			this.itemPanelDefaultIndices = new DevComponents.DotNetBar.ItemPanel();
			this.checkBoxItemDefaultToleranceOnStartMin = new DevComponents.DotNetBar.CheckBoxItem();
			this.checkBoxItemDefaultToleranceOnStartMax = new DevComponents.DotNetBar.CheckBoxItem();
			this.checkBoxItemDefaultToleranceOnStartMitte = new DevComponents.DotNetBar.CheckBoxItem();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
			this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
			this.buttonClearLog = new DevComponents.DotNetBar.ButtonX();
			this.buttonSaveLog = new DevComponents.DotNetBar.ButtonX();
			this.superTabItem3 = new DevComponents.DotNetBar.SuperTabItem();
			this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
			this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
			this.labelX2 = new DevComponents.DotNetBar.LabelX();
			this.buttonNormalizeSelectedDimensions = new DevComponents.DotNetBar.ButtonX();
			this.buttonReadDimensionsIntoList = new DevComponents.DotNetBar.ButtonX();
			this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
			this.bar1 = new DevComponents.DotNetBar.Bar();
			this.itemContainer2 = new DevComponents.DotNetBar.ItemContainer();
			this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
			this.progressBar = new DevComponents.DotNetBar.CircularProgressItem();
			this.labelStatus = new DevComponents.DotNetBar.LabelItem();
			this.buttonQuit = new DevComponents.DotNetBar.ButtonItem();
			this.buttonRun = new DevComponents.DotNetBar.ButtonItem();
			this.switchButtonItemCompactMode = new DevComponents.DotNetBar.SwitchButtonItem();
			this.checkBox1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.checkBoxRefreshExistingConfigs = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.checkBoxWarnOnConfigChange = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.checkBoxOnRunSimpleProgress = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.checkBoxOnRunHideSwx = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.checkBoxAfterRunCloseForm = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
			this.textBoxPasstab = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
			this.checkBoxLiveLogUpdate = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.checkBoxEnableLog = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.checkBoxRememberLog = new DevComponents.DotNetBar.Controls.CheckBoxX();
			((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
			this.superTabControl1.SuspendLayout();
			this.superTabControlPanel1.SuspendLayout();
			this.expandablePanel2.SuspendLayout();
			this.expandablePanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.superTabControlPanel3.SuspendLayout();
			this.superTabControlPanel2.SuspendLayout();
			this.panelEx2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
			this.SuspendLayout();
			// 
			// openFileDialog
			// 
			this.openFileDialog.FileName = "PassTab.xls";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Location = new System.Drawing.Point(501, 158);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(69, 17);
			this.label9.TabIndex = 17;
			this.label9.Text = "GetAllowance";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Location = new System.Drawing.Point(501, 130);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(67, 17);
			this.label8.TabIndex = 16;
			this.label8.Text = "GetTolerance";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Location = new System.Drawing.Point(501, 102);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(65, 17);
			this.label7.TabIndex = 15;
			this.label7.Text = "SetTolerance";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(376, 102);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(111, 17);
			this.label4.TabIndex = 12;
			this.label4.Text = "Umrechnungsfaktoren";
			// 
			// checkBoxRememberLastIndices
			// 
			this.checkBoxRememberLastIndices.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
			this.checkBoxRememberLastIndices.AutoSize = true;
			this.checkBoxRememberLastIndices.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.checkBoxRememberLastIndices.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxRememberLastIndices.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
			this.checkBoxRememberLastIndices.Checked = true;
			this.checkBoxRememberLastIndices.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxRememberLastIndices.CheckValue = "Y";
			settings1.AllowanceCalculationFactor = new decimal(new int[] {
			1000,
			0,
			0,
			0});
			settings1.CloseWindowAfterRun = true;
			settings1.ConfigCreationModeSelectedIndex = 0;
			settings1.EnableLog = false;
			settings1.FullUserInterfaceMode = true;
			settings1.GetToleranceCalculationFactor = new decimal(new int[] {
			1000,
			0,
			0,
			0});
			settings1.HideSolidWorksOnRun = false;
			settings1.License = "";
			settings1.LiveLogUpdate = false;
			settings1.LogStorage = null;
			settings1.NormalizeTolerances = true;
			settings1.PasstabFileLocation = "";
			settings1.RefreshExistingConfigs = true;
			settings1.RememberLastSelectedToleranceIndices = true;
			settings1.RememberLog = false;
			settings1.SelectedIndicesOfConfigNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("settings1.SelectedIndicesOfConfigNames")));
			settings1.SelectedIndicesOfConfigNamesDefault = null;
			settings1.SettingsKey = "";
			settings1.SetToleranceCalculationFactor = new decimal(new int[] {
			1,
			0,
			0,
			0});
			settings1.SimpleProgressOnRun = false;
			settings1.UseDefaultToleranceIndices = false;
			settings1.WarnOnConfigChange = true;
			this.checkBoxRememberLastIndices.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", SOLROTIA.Products.Toleranzassistent.Properties.Settings.Default, "RememberLastSelectedToleranceIndices", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.checkBoxRememberLastIndices.Location = new System.Drawing.Point(11, 201);
			this.checkBoxRememberLastIndices.Name = "checkBoxRememberLastIndices";
			this.checkBoxRememberLastIndices.Size = new System.Drawing.Size(174, 17);
			this.checkBoxRememberLastIndices.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.checkBoxRememberLastIndices.TabIndex = 7;
			this.checkBoxRememberLastIndices.Text = "Letzte Toleranzauswahl merken";
			this.checkBoxRememberLastIndices.CheckedChangedEx += new DevComponents.DotNetBar.Controls.CheckBoxXChangeEventHandler(this.CheckBoxRememberLastIndicesCheckedChangedEx);
			// 
			// checkBoxSetDefaultIndices
			// 
			this.checkBoxSetDefaultIndices.AutoSize = true;
			this.checkBoxSetDefaultIndices.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.checkBoxSetDefaultIndices.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxSetDefaultIndices.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
			this.checkBoxSetDefaultIndices.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", SOLROTIA.Products.Toleranzassistent.Properties.Settings.Default, "UseDefaultToleranceIndices", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.checkBoxSetDefaultIndices.Location = new System.Drawing.Point(11, 224);
			this.checkBoxSetDefaultIndices.Name = "checkBoxSetDefaultIndices";
			this.checkBoxSetDefaultIndices.Size = new System.Drawing.Size(293, 17);
			this.checkBoxSetDefaultIndices.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.checkBoxSetDefaultIndices.TabIndex = 9;
			this.checkBoxSetDefaultIndices.Text = "Beim Start folgende Angaben automatisch übernehmen";
			this.checkBoxSetDefaultIndices.CheckedChangedEx += new DevComponents.DotNetBar.Controls.CheckBoxXChangeEventHandler(this.CheckBoxSetDefaultIndicesCheckedChangedEx);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(12, 33);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(145, 17);
			this.label3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.label3.TabIndex = 11;
			this.label3.Text = "Dateiposition von PassTab.xls";
			// 
			// buttonBrowseForPasstab
			// 
			this.buttonBrowseForPasstab.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonBrowseForPasstab.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonBrowseForPasstab.Location = new System.Drawing.Point(563, 54);
			this.buttonBrowseForPasstab.Name = "buttonBrowseForPasstab";
			this.buttonBrowseForPasstab.Size = new System.Drawing.Size(110, 24);
			this.buttonBrowseForPasstab.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonBrowseForPasstab.TabIndex = 12;
			this.buttonBrowseForPasstab.Text = "Durchsuchen";
			this.buttonBrowseForPasstab.Click += new System.EventHandler(this.ButtonBrowseForPasstabClick);
			// 
			// buttonNormalizeConfig
			// 
			this.buttonNormalizeConfig.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonNormalizeConfig.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonNormalizeConfig.Location = new System.Drawing.Point(774, 314);
			this.buttonNormalizeConfig.Name = "buttonNormalizeConfig";
			this.buttonNormalizeConfig.Size = new System.Drawing.Size(186, 22);
			this.buttonNormalizeConfig.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonNormalizeConfig.TabIndex = 6;
			this.buttonNormalizeConfig.Text = "Konfigurationen Normalisieren";
			this.buttonNormalizeConfig.Click += new System.EventHandler(this.ButtonNormalizeConfigClick);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new System.Drawing.Point(774, 10);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(158, 17);
			this.label5.TabIndex = 4;
			this.label5.Text = "Konfigurationsnormalisierung";
			// 
			// checkedListBoxConfigsToNormalize
			// 
			this.checkedListBoxConfigsToNormalize.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.checkedListBoxConfigsToNormalize.CheckOnClick = true;
			this.checkedListBoxConfigsToNormalize.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkedListBoxConfigsToNormalize.FormattingEnabled = true;
			this.checkedListBoxConfigsToNormalize.Location = new System.Drawing.Point(5, 5);
			this.checkedListBoxConfigsToNormalize.Name = "checkedListBoxConfigsToNormalize";
			this.checkedListBoxConfigsToNormalize.Size = new System.Drawing.Size(176, 264);
			this.checkedListBoxConfigsToNormalize.TabIndex = 3;
			// 
			// listViewDimensions
			// 
			this.listViewDimensions.Border.Class = "ListViewBorder";
			this.listViewDimensions.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.listViewDimensions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1,
			this.columnHeader2,
			this.columnHeader3,
			this.columnHeader4});
			this.listViewDimensions.FullRowSelect = true;
			this.listViewDimensions.GridLines = true;
			this.listViewDimensions.HideSelection = false;
			this.listViewDimensions.Location = new System.Drawing.Point(12, 33);
			this.listViewDimensions.Name = "listViewDimensions";
			this.listViewDimensions.ShowItemToolTips = true;
			this.listViewDimensions.Size = new System.Drawing.Size(756, 274);
			this.listViewDimensions.TabIndex = 0;
			this.listViewDimensions.UseCompatibleStateImageBehavior = false;
			this.listViewDimensions.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Name";
			this.columnHeader1.Width = 233;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Typ";
			this.columnHeader2.Width = 124;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Configuration";
			this.columnHeader3.Width = 127;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Wert";
			this.columnHeader4.Width = 231;
			// 
			// textBoxLog
			// 
			this.textBoxLog.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxLog.Border.Class = "TextBoxBorder";
			this.textBoxLog.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.textBoxLog.Enabled = false;
			this.textBoxLog.Font = new System.Drawing.Font("Lucida Console", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxLog.ForeColor = System.Drawing.Color.RoyalBlue;
			this.textBoxLog.Location = new System.Drawing.Point(13, 13);
			this.textBoxLog.Multiline = true;
			this.textBoxLog.Name = "textBoxLog";
			this.textBoxLog.ReadOnly = true;
			this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBoxLog.Size = new System.Drawing.Size(947, 256);
			this.textBoxLog.TabIndex = 1;
			this.textBoxLog.WordWrap = false;
			this.textBoxLog.EnabledChanged += new System.EventHandler(this.TextBoxLogEnabledChanged);
			this.textBoxLog.TextChanged += new System.EventHandler(this.TextBoxLogTextChanged);
			// 
			// styleManagerUi
			// 
			this.styleManagerUi.ManagerColorTint = System.Drawing.SystemColors.ControlDark;
			this.styleManagerUi.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2010Silver;
			this.styleManagerUi.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(163)))), ((int)(((byte)(26))))));
			// 
			// superTabControl1
			// 
			this.superTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.superTabControl1.ControlBox.CloseBox.Name = "";
			this.superTabControl1.ControlBox.MenuBox.Name = "";
			this.superTabControl1.ControlBox.Name = "";
			this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.superTabControl1.ControlBox.MenuBox,
			this.superTabControl1.ControlBox.CloseBox});
			this.superTabControl1.Controls.Add(this.superTabControlPanel1);
			this.superTabControl1.Controls.Add(this.superTabControlPanel3);
			this.superTabControl1.Controls.Add(this.superTabControlPanel2);
			this.superTabControl1.Location = new System.Drawing.Point(3, 6);
			this.superTabControl1.Name = "superTabControl1";
			this.superTabControl1.ReorderTabsEnabled = true;
			this.superTabControl1.SelectedTabFont = new System.Drawing.Font("Segoe UI", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.superTabControl1.SelectedTabIndex = 0;
			this.superTabControl1.Size = new System.Drawing.Size(972, 373);
			this.superTabControl1.TabFont = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.superTabControl1.TabIndex = 12;
			this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.superTabItem1,
			this.superTabItem2,
			this.superTabItem3});
			this.superTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2010BackstageBlue;
			this.superTabControl1.Text = "superTabControl1";
			this.superTabControl1.SelectedTabChanged += new System.EventHandler<DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs>(this.SuperTabControl1SelectedTabChanged);
			// 
			// superTabControlPanel1
			// 
			this.superTabControlPanel1.Controls.Add(this.expandablePanel2);
			this.superTabControlPanel1.Controls.Add(this.expandablePanel1);
			this.superTabControlPanel1.Controls.Add(this.pictureBox1);
			this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.superTabControlPanel1.Location = new System.Drawing.Point(0, 0);
			this.superTabControlPanel1.Name = "superTabControlPanel1";
			superTabLinearGradientColorTable1.GradientAngle = 180;
			superTabPanelItemColorTable1.Background = superTabLinearGradientColorTable1;
			superTabPanelColorTable1.Default = superTabPanelItemColorTable1;
			this.superTabControlPanel1.PanelColor = superTabPanelColorTable1;
			this.superTabControlPanel1.Size = new System.Drawing.Size(972, 373);
			this.superTabControlPanel1.TabIndex = 1;
			this.superTabControlPanel1.TabItem = this.superTabItem1;
			// 
			// expandablePanel2
			// 
			this.expandablePanel2.CanvasColor = System.Drawing.SystemColors.Control;
			this.expandablePanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.expandablePanel2.Controls.Add(this.itemPanelToleranceSelection);
			this.expandablePanel2.Controls.Add(this.label13);
			this.expandablePanel2.Controls.Add(this.checkBox1);
			this.expandablePanel2.ExpandButtonVisible = false;
			this.expandablePanel2.Location = new System.Drawing.Point(12, 185);
			this.expandablePanel2.Name = "expandablePanel2";
			this.expandablePanel2.Size = new System.Drawing.Size(244, 149);
			this.expandablePanel2.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.expandablePanel2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.expandablePanel2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.expandablePanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.expandablePanel2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.expandablePanel2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.expandablePanel2.Style.GradientAngle = 90;
			this.expandablePanel2.TabIndex = 15;
			this.expandablePanel2.TitleStyle.BackColor1.Color = System.Drawing.Color.SteelBlue;
			this.expandablePanel2.TitleStyle.BackColor2.Color = System.Drawing.Color.CornflowerBlue;
			this.expandablePanel2.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
			this.expandablePanel2.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.expandablePanel2.TitleStyle.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
			this.expandablePanel2.TitleStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.expandablePanel2.TitleStyle.ForeColor.Color = System.Drawing.Color.White;
			this.expandablePanel2.TitleStyle.GradientAngle = 135;
			this.expandablePanel2.TitleStyle.MarginLeft = 5;
			this.expandablePanel2.TitleText = "Toleranzangaben";
			// 
			// itemPanelToleranceSelection
			// 
			this.itemPanelToleranceSelection.BackColor = System.Drawing.Color.Transparent;
			this.itemPanelToleranceSelection.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
			this.itemPanelToleranceSelection.BackgroundStyle.BorderBottomWidth = 1;
			this.itemPanelToleranceSelection.BackgroundStyle.BorderColor = System.Drawing.Color.Transparent;
			this.itemPanelToleranceSelection.BackgroundStyle.BorderLeftWidth = 1;
			this.itemPanelToleranceSelection.BackgroundStyle.BorderRightWidth = 1;
			this.itemPanelToleranceSelection.BackgroundStyle.BorderTopWidth = 1;
			this.itemPanelToleranceSelection.BackgroundStyle.Class = "ItemPanel";
			this.itemPanelToleranceSelection.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemPanelToleranceSelection.ContainerControlProcessDialogKey = true;
			this.itemPanelToleranceSelection.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.checkBoxItemToleranceSelectionMin,
			this.checkBoxItemToleranceSelectionMax,
			this.checkBoxItemToleranceSelectionMitte});
			this.itemPanelToleranceSelection.ItemTemplate = this.checkBoxItem4;
			this.itemPanelToleranceSelection.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemPanelToleranceSelection.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.itemPanelToleranceSelection.Location = new System.Drawing.Point(16, 32);
			this.itemPanelToleranceSelection.Name = "itemPanelToleranceSelection";
			this.itemPanelToleranceSelection.Size = new System.Drawing.Size(211, 70);
			this.itemPanelToleranceSelection.TabIndex = 22;
			this.itemPanelToleranceSelection.Text = "itemPanel1";
			// 
			// checkBoxItemToleranceSelectionMin
			// 
			this.checkBoxItemToleranceSelectionMin.Name = "checkBoxItemToleranceSelectionMin";
			this.checkBoxItemToleranceSelectionMin.Tag = "Min";
			this.checkBoxItemToleranceSelectionMin.Text = "Min";
			this.checkBoxItemToleranceSelectionMin.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(this.CheckBoxItemsToleranceSelectionCheckedChanged);
			// 
			// checkBoxItemToleranceSelectionMax
			// 
			this.checkBoxItemToleranceSelectionMax.Name = "checkBoxItemToleranceSelectionMax";
			this.checkBoxItemToleranceSelectionMax.Tag = "Max";
			this.checkBoxItemToleranceSelectionMax.Text = "Max";
			this.checkBoxItemToleranceSelectionMax.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(this.CheckBoxItemsToleranceSelectionCheckedChanged);
			// 
			// checkBoxItemToleranceSelectionMitte
			// 
			this.checkBoxItemToleranceSelectionMitte.Name = "checkBoxItemToleranceSelectionMitte";
			this.checkBoxItemToleranceSelectionMitte.Tag = "Mitte";
			this.checkBoxItemToleranceSelectionMitte.Text = "Mitte";
			this.checkBoxItemToleranceSelectionMitte.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(this.CheckBoxItemsToleranceSelectionCheckedChanged);
			// 
			// checkBoxItem4
			// 
			this.checkBoxItem4.GlobalItem = false;
			this.checkBoxItem4.Name = "checkBoxItem4";
			// 
			// label13
			// 
			this.label13.BackColor = System.Drawing.Color.Transparent;
			this.label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label13.Location = new System.Drawing.Point(16, 105);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(211, 2);
			this.label13.TabIndex = 21;
			// 
			// expandablePanel1
			// 
			this.expandablePanel1.CanvasColor = System.Drawing.SystemColors.Control;
			this.expandablePanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.expandablePanel1.Controls.Add(this.checkBoxRefreshExistingConfigs);
			this.expandablePanel1.Controls.Add(this.labelX1);
			this.expandablePanel1.Controls.Add(this.checkBoxWarnOnConfigChange);
			this.expandablePanel1.Controls.Add(this.label6);
			this.expandablePanel1.Controls.Add(this.comboBoxConfigCreationMode);
			this.expandablePanel1.Controls.Add(this.itemPanelDefaultIndices);
			this.expandablePanel1.Controls.Add(this.label11);
			this.expandablePanel1.Controls.Add(this.label10);
			this.expandablePanel1.Controls.Add(this.checkBoxOnRunSimpleProgress);
			this.expandablePanel1.Controls.Add(this.checkBoxRememberLastIndices);
			this.expandablePanel1.Controls.Add(this.checkBoxOnRunHideSwx);
			this.expandablePanel1.Controls.Add(this.checkBoxAfterRunCloseForm);
			this.expandablePanel1.Controls.Add(this.checkBoxSetDefaultIndices);
			this.expandablePanel1.Controls.Add(this.numericUpDown1);
			this.expandablePanel1.Controls.Add(this.label3);
			this.expandablePanel1.Controls.Add(this.numericUpDown3);
			this.expandablePanel1.Controls.Add(this.textBoxPasstab);
			this.expandablePanel1.Controls.Add(this.numericUpDown2);
			this.expandablePanel1.Controls.Add(this.buttonBrowseForPasstab);
			this.expandablePanel1.Controls.Add(this.label9);
			this.expandablePanel1.Controls.Add(this.label7);
			this.expandablePanel1.Controls.Add(this.label8);
			this.expandablePanel1.Controls.Add(this.label4);
			this.expandablePanel1.ExpandButtonVisible = false;
			this.expandablePanel1.Location = new System.Drawing.Point(262, 14);
			this.expandablePanel1.Name = "expandablePanel1";
			this.expandablePanel1.Size = new System.Drawing.Size(698, 320);
			this.expandablePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.expandablePanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.expandablePanel1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.expandablePanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.expandablePanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.expandablePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.expandablePanel1.Style.GradientAngle = 90;
			this.expandablePanel1.TabIndex = 14;
			this.expandablePanel1.TitleStyle.BackColor1.Color = System.Drawing.Color.SteelBlue;
			this.expandablePanel1.TitleStyle.BackColor2.Color = System.Drawing.Color.CornflowerBlue;
			this.expandablePanel1.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
			this.expandablePanel1.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.expandablePanel1.TitleStyle.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
			this.expandablePanel1.TitleStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.expandablePanel1.TitleStyle.ForeColor.Color = System.Drawing.Color.White;
			this.expandablePanel1.TitleStyle.GradientAngle = 135;
			this.expandablePanel1.TitleStyle.MarginLeft = 5;
			this.expandablePanel1.TitleText = "Einstellungen";
			// 
			// labelX1
			// 
			this.labelX1.AutoSize = true;
			this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX1.BackColor = System.Drawing.Color.Transparent;
			this.labelX1.Location = new System.Drawing.Point(12, 104);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new System.Drawing.Size(121, 17);
			this.labelX1.TabIndex = 27;
			this.labelX1.Text = "Konfigurationserstellung";
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label6.Location = new System.Drawing.Point(19, 247);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(2, 58);
			this.label6.TabIndex = 24;
			// 
			// comboBoxConfigCreationMode
			// 
			this.comboBoxConfigCreationMode.DisplayMember = "Text";
			this.comboBoxConfigCreationMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBoxConfigCreationMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxConfigCreationMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.comboBoxConfigCreationMode.FormattingEnabled = true;
			this.comboBoxConfigCreationMode.ItemHeight = 16;
			this.comboBoxConfigCreationMode.Items.AddRange(new object[] {
			this.comboItem1,
			this.comboItem2});
			this.comboBoxConfigCreationMode.Location = new System.Drawing.Point(152, 102);
			this.comboBoxConfigCreationMode.Name = "comboBoxConfigCreationMode";
			this.comboBoxConfigCreationMode.Size = new System.Drawing.Size(156, 22);
			this.comboBoxConfigCreationMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.comboBoxConfigCreationMode.TabIndex = 26;
			this.comboBoxConfigCreationMode.SelectedIndexChanged += new System.EventHandler(this.ComboBoxConfigCreationModeSelectedIndexChanged);
			this.comboItem1.Text = "Standard";
			this.comboItem2.Text = "Abgeleitet";
			// 
			// itemPanelDefaultIndices
			// 
			this.itemPanelDefaultIndices.BackColor = System.Drawing.Color.Transparent;
			this.itemPanelDefaultIndices.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
			this.itemPanelDefaultIndices.BackgroundStyle.BorderBottomWidth = 1;
			this.itemPanelDefaultIndices.BackgroundStyle.BorderColor = System.Drawing.Color.Transparent;
			this.itemPanelDefaultIndices.BackgroundStyle.BorderLeftWidth = 1;
			this.itemPanelDefaultIndices.BackgroundStyle.BorderRightWidth = 1;
			this.itemPanelDefaultIndices.BackgroundStyle.BorderTopWidth = 1;
			this.itemPanelDefaultIndices.BackgroundStyle.Class = "ItemPanel";
			this.itemPanelDefaultIndices.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemPanelDefaultIndices.ContainerControlProcessDialogKey = true;
			this.itemPanelDefaultIndices.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.checkBoxItemDefaultToleranceOnStartMin,
			this.checkBoxItemDefaultToleranceOnStartMax,
			this.checkBoxItemDefaultToleranceOnStartMitte});
			this.itemPanelDefaultIndices.ItemSpacing = -2;
			this.itemPanelDefaultIndices.ItemTemplate = this.checkBoxItem4;
			this.itemPanelDefaultIndices.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemPanelDefaultIndices.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.itemPanelDefaultIndices.Location = new System.Drawing.Point(31, 246);
			this.itemPanelDefaultIndices.Name = "itemPanelDefaultIndices";
			this.itemPanelDefaultIndices.Size = new System.Drawing.Size(113, 66);
			this.itemPanelDefaultIndices.TabIndex = 23;
			this.itemPanelDefaultIndices.Text = "itemPanel1";
			// 
			// checkBoxItemDefaultToleranceOnStartMin
			// 
			this.checkBoxItemDefaultToleranceOnStartMin.Name = "checkBoxItemDefaultToleranceOnStartMin";
			this.checkBoxItemDefaultToleranceOnStartMin.Tag = "Min";
			this.checkBoxItemDefaultToleranceOnStartMin.Text = "Min";
			// 
			// checkBoxItemDefaultToleranceOnStartMax
			// 
			this.checkBoxItemDefaultToleranceOnStartMax.Name = "checkBoxItemDefaultToleranceOnStartMax";
			this.checkBoxItemDefaultToleranceOnStartMax.Tag = "Max";
			this.checkBoxItemDefaultToleranceOnStartMax.Text = "Max";
			// 
			// checkBoxItemDefaultToleranceOnStartMitte
			// 
			this.checkBoxItemDefaultToleranceOnStartMitte.Name = "checkBoxItemDefaultToleranceOnStartMitte";
			this.checkBoxItemDefaultToleranceOnStartMitte.Tag = "Mitte";
			this.checkBoxItemDefaultToleranceOnStartMitte.Text = "Mitte";
			// 
			// label11
			// 
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label11.Location = new System.Drawing.Point(6, 190);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(677, 2);
			this.label11.TabIndex = 22;
			// 
			// label10
			// 
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label10.Location = new System.Drawing.Point(6, 89);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(677, 2);
			this.label10.TabIndex = 21;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox1.Image = global::SOLROTIA.Products.Toleranzassistent.Properties.Resources.main;
			this.pictureBox1.Location = new System.Drawing.Point(12, 14);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(244, 165);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// superTabItem1
			// 
			this.superTabItem1.AttachedControl = this.superTabControlPanel1;
			this.superTabItem1.GlobalItem = false;
			this.superTabItem1.Name = "superTabItem1";
			this.superTabItem1.Text = "Hauptbereich und Einstellungen";
			// 
			// superTabControlPanel3
			// 
			this.superTabControlPanel3.Controls.Add(this.checkBoxLiveLogUpdate);
			this.superTabControlPanel3.Controls.Add(this.checkBoxEnableLog);
			this.superTabControlPanel3.Controls.Add(this.checkBoxRememberLog);
			this.superTabControlPanel3.Controls.Add(this.textBoxLog);
			this.superTabControlPanel3.Controls.Add(this.buttonClearLog);
			this.superTabControlPanel3.Controls.Add(this.buttonSaveLog);
			this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.superTabControlPanel3.Location = new System.Drawing.Point(0, 0);
			this.superTabControlPanel3.Name = "superTabControlPanel3";
			this.superTabControlPanel3.Size = new System.Drawing.Size(972, 373);
			this.superTabControlPanel3.TabIndex = 0;
			this.superTabControlPanel3.TabItem = this.superTabItem3;
			this.superTabControlPanel3.Visible = false;
			// 
			// buttonClearLog
			// 
			this.buttonClearLog.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonClearLog.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonClearLog.Image = global::SOLROTIA.Products.Toleranzassistent.Properties.Resources.DeleteHS;
			this.buttonClearLog.ImageTextSpacing = 5;
			this.buttonClearLog.Location = new System.Drawing.Point(732, 276);
			this.buttonClearLog.Name = "buttonClearLog";
			this.buttonClearLog.Size = new System.Drawing.Size(87, 28);
			this.buttonClearLog.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonClearLog.TabIndex = 2;
			this.buttonClearLog.Text = "Leeren";
			this.buttonClearLog.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
			this.buttonClearLog.Click += new System.EventHandler(this.ButtonClearLogClick);
			// 
			// buttonSaveLog
			// 
			this.buttonSaveLog.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonSaveLog.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonSaveLog.Image = global::SOLROTIA.Products.Toleranzassistent.Properties.Resources.saveHS;
			this.buttonSaveLog.ImageTextSpacing = 5;
			this.buttonSaveLog.Location = new System.Drawing.Point(825, 276);
			this.buttonSaveLog.Name = "buttonSaveLog";
			this.buttonSaveLog.Size = new System.Drawing.Size(134, 28);
			this.buttonSaveLog.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonSaveLog.TabIndex = 3;
			this.buttonSaveLog.Text = "Speichern unter...";
			this.buttonSaveLog.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
			this.buttonSaveLog.Click += new System.EventHandler(this.ButtonSaveLogClick);
			// 
			// superTabItem3
			// 
			this.superTabItem3.AttachedControl = this.superTabControlPanel3;
			this.superTabItem3.GlobalItem = false;
			this.superTabItem3.Name = "superTabItem3";
			this.superTabItem3.Text = "Protokollierung";
			// 
			// superTabControlPanel2
			// 
			this.superTabControlPanel2.Controls.Add(this.panelEx2);
			this.superTabControlPanel2.Controls.Add(this.labelX2);
			this.superTabControlPanel2.Controls.Add(this.buttonNormalizeSelectedDimensions);
			this.superTabControlPanel2.Controls.Add(this.buttonReadDimensionsIntoList);
			this.superTabControlPanel2.Controls.Add(this.buttonNormalizeConfig);
			this.superTabControlPanel2.Controls.Add(this.listViewDimensions);
			this.superTabControlPanel2.Controls.Add(this.label5);
			this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.superTabControlPanel2.Location = new System.Drawing.Point(0, 0);
			this.superTabControlPanel2.Name = "superTabControlPanel2";
			this.superTabControlPanel2.Size = new System.Drawing.Size(972, 373);
			this.superTabControlPanel2.TabIndex = 0;
			this.superTabControlPanel2.TabItem = this.superTabItem2;
			this.superTabControlPanel2.Visible = false;
			// 
			// panelEx2
			// 
			this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelEx2.Controls.Add(this.checkedListBoxConfigsToNormalize);
			this.panelEx2.Location = new System.Drawing.Point(774, 33);
			this.panelEx2.Name = "panelEx2";
			this.panelEx2.Padding = new System.Windows.Forms.Padding(5);
			this.panelEx2.Size = new System.Drawing.Size(186, 274);
			this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx2.Style.BackColor1.Color = System.Drawing.SystemColors.Window;
			this.panelEx2.Style.BackColor2.Color = System.Drawing.SystemColors.Window;
			this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelEx2.Style.GradientAngle = 90;
			this.panelEx2.TabIndex = 12;
			this.panelEx2.Text = "panelEx2";
			// 
			// labelX2
			// 
			this.labelX2.AutoSize = true;
			this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX2.BackColor = System.Drawing.Color.Transparent;
			this.labelX2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelX2.Location = new System.Drawing.Point(11, 10);
			this.labelX2.Name = "labelX2";
			this.labelX2.Size = new System.Drawing.Size(309, 17);
			this.labelX2.TabIndex = 11;
			this.labelX2.Text = "Normalisierung von einzelnen oder mehreren Bemaßungen";
			// 
			// buttonNormalizeSelectedDimensions
			// 
			this.buttonNormalizeSelectedDimensions.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonNormalizeSelectedDimensions.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonNormalizeSelectedDimensions.Location = new System.Drawing.Point(13, 313);
			this.buttonNormalizeSelectedDimensions.Name = "buttonNormalizeSelectedDimensions";
			this.buttonNormalizeSelectedDimensions.Size = new System.Drawing.Size(167, 22);
			this.buttonNormalizeSelectedDimensions.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonNormalizeSelectedDimensions.TabIndex = 9;
			this.buttonNormalizeSelectedDimensions.Text = "Auswahl normalisieren";
			this.buttonNormalizeSelectedDimensions.Click += new System.EventHandler(this.ButtonNormalizeSelectedDimensionsClick);
			// 
			// buttonReadDimensionsIntoList
			// 
			this.buttonReadDimensionsIntoList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonReadDimensionsIntoList.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonReadDimensionsIntoList.Location = new System.Drawing.Point(186, 313);
			this.buttonReadDimensionsIntoList.Name = "buttonReadDimensionsIntoList";
			this.buttonReadDimensionsIntoList.Size = new System.Drawing.Size(146, 22);
			this.buttonReadDimensionsIntoList.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonReadDimensionsIntoList.TabIndex = 8;
			this.buttonReadDimensionsIntoList.Text = "Bemaßungen Einlesen";
			this.buttonReadDimensionsIntoList.Click += new System.EventHandler(this.ButtonReadDimensionsIntoListClick);
			// 
			// superTabItem2
			// 
			this.superTabItem2.AttachedControl = this.superTabControlPanel2;
			this.superTabItem2.GlobalItem = false;
			this.superTabItem2.Name = "superTabItem2";
			this.superTabItem2.Text = "Bemaßungen und Normalisierung";
			// 
			// bar1
			// 
			this.bar1.AccessibleDescription = "bar1 (bar1)";
			this.bar1.AccessibleName = "bar1";
			this.bar1.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
			this.bar1.AntiAlias = true;
			this.bar1.BarType = DevComponents.DotNetBar.eBarType.StatusBar;
			this.bar1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.bar1.DockedBorderStyle = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.itemContainer2,
			this.itemContainer1,
			this.buttonQuit,
			this.buttonRun});
			this.bar1.ItemSpacing = 10;
			this.bar1.Location = new System.Drawing.Point(0, 379);
			this.bar1.Name = "bar1";
			this.bar1.Size = new System.Drawing.Size(968, 32);
			this.bar1.Stretch = true;
			this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.bar1.TabIndex = 24;
			this.bar1.TabStop = false;
			this.bar1.Text = "bar1";
			// 
			// itemContainer2
			// 
			this.itemContainer2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer2.ItemSpacing = 10;
			this.itemContainer2.Name = "itemContainer2";
			this.itemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.switchButtonItemCompactMode});
			this.itemContainer2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// itemContainer1
			// 
			this.itemContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer1.ItemSpacing = 6;
			this.itemContainer1.Name = "itemContainer1";
			this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.progressBar,
			this.labelStatus});
			this.itemContainer1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// progressBar
			// 
			this.progressBar.Name = "progressBar";
			this.progressBar.ProgressBarType = DevComponents.DotNetBar.eCircularProgressType.Spoke;
			this.progressBar.ProgressColor = System.Drawing.Color.RoyalBlue;
			this.progressBar.ShowSubItems = false;
			this.progressBar.TextVisible = false;
			this.progressBar.Visible = false;
			// 
			// labelStatus
			// 
			this.labelStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.Width = 640;
			// 
			// buttonQuit
			// 
			this.buttonQuit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonQuit.Image = global::SOLROTIA.Products.Toleranzassistent.Properties.Resources.XSDSchema_ImportIcon;
			this.buttonQuit.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
			this.buttonQuit.Name = "buttonQuit";
			this.buttonQuit.Text = "Beenden";
			this.buttonQuit.Click += new System.EventHandler(this.ButtonQuitClick);
			// 
			// buttonRun
			// 
			this.buttonRun.BeginGroup = true;
			this.buttonRun.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonRun.FontBold = true;
			this.buttonRun.Image = global::SOLROTIA.Products.Toleranzassistent.Properties.Resources.PlayHS;
			this.buttonRun.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
			this.buttonRun.Name = "buttonRun";
			this.buttonRun.Text = "Ausführen";
			this.buttonRun.Click += new System.EventHandler(this.ButtonRunClick);
			// 
			// switchButtonItemCompactMode
			// 
			this.switchButtonItemCompactMode.ButtonWidth = 90;
			this.switchButtonItemCompactMode.DataBindings.Add(new System.Windows.Forms.Binding("Value", SOLROTIA.Products.Toleranzassistent.Properties.Settings.Default, "FullUserInterfaceMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.switchButtonItemCompactMode.Name = "switchButtonItemCompactMode";
			this.switchButtonItemCompactMode.OffBackColor = System.Drawing.Color.DarkOrange;
			this.switchButtonItemCompactMode.OffText = "Kompakt";
			this.switchButtonItemCompactMode.OnBackColor = System.Drawing.SystemColors.Control;
			this.switchButtonItemCompactMode.OnText = "Normal";
			this.switchButtonItemCompactMode.Tooltip = "Anzeigemodus der Benutzeroberfläcje";
			this.switchButtonItemCompactMode.Value = SOLROTIA.Products.Toleranzassistent.Properties.Settings.Default.FullUserInterfaceMode;
			this.switchButtonItemCompactMode.ValueChanged += new System.EventHandler(this.SwitchButtonItemCompactModeValueChanged);
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.checkBox1.BackColor = System.Drawing.Color.Transparent;
			this.checkBox1.Checked = settings1.NormalizeTolerances;
			this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox1.CheckValue = "Y";
			this.checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", SOLROTIA.Products.Toleranzassistent.Properties.Settings.Default, "NormalizeTolerances", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.checkBox1.Location = new System.Drawing.Point(18, 117);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(160, 17);
			this.checkBox1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.checkBox1.TabIndex = 6;
			this.checkBox1.Text = "Toleranzwerte normalisieren";
			// 
			// checkBoxRefreshExistingConfigs
			// 
			this.checkBoxRefreshExistingConfigs.AutoSize = true;
			this.checkBoxRefreshExistingConfigs.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.checkBoxRefreshExistingConfigs.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxRefreshExistingConfigs.Checked = settings1.RefreshExistingConfigs;
			this.checkBoxRefreshExistingConfigs.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxRefreshExistingConfigs.CheckValue = "Y";
			this.checkBoxRefreshExistingConfigs.DataBindings.Add(new System.Windows.Forms.Binding("Checked", SOLROTIA.Products.Toleranzassistent.Properties.Settings.Default, "RefreshExistingConfigs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.checkBoxRefreshExistingConfigs.Location = new System.Drawing.Point(11, 135);
			this.checkBoxRefreshExistingConfigs.Name = "checkBoxRefreshExistingConfigs";
			this.checkBoxRefreshExistingConfigs.Size = new System.Drawing.Size(226, 17);
			this.checkBoxRefreshExistingConfigs.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.checkBoxRefreshExistingConfigs.TabIndex = 28;
			this.checkBoxRefreshExistingConfigs.Text = "Existierende Konfigurationen aktualisieren";
			// 
			// checkBoxWarnOnConfigChange
			// 
			this.checkBoxWarnOnConfigChange.AutoSize = true;
			this.checkBoxWarnOnConfigChange.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.checkBoxWarnOnConfigChange.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxWarnOnConfigChange.Checked = settings1.WarnOnConfigChange;
			this.checkBoxWarnOnConfigChange.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxWarnOnConfigChange.CheckValue = "Y";
			this.checkBoxWarnOnConfigChange.DataBindings.Add(new System.Windows.Forms.Binding("Checked", SOLROTIA.Products.Toleranzassistent.Properties.Settings.Default, "WarnOnConfigChange", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.checkBoxWarnOnConfigChange.Location = new System.Drawing.Point(11, 158);
			this.checkBoxWarnOnConfigChange.Name = "checkBoxWarnOnConfigChange";
			this.checkBoxWarnOnConfigChange.Size = new System.Drawing.Size(285, 17);
			this.checkBoxWarnOnConfigChange.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.checkBoxWarnOnConfigChange.TabIndex = 25;
			this.checkBoxWarnOnConfigChange.Text = "Benutzerwarnung bei Konfigurationswechsel anzeigen";
			// 
			// checkBoxOnRunSimpleProgress
			// 
			this.checkBoxOnRunSimpleProgress.AutoSize = true;
			this.checkBoxOnRunSimpleProgress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.checkBoxOnRunSimpleProgress.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxOnRunSimpleProgress.Checked = settings1.SimpleProgressOnRun;
			this.checkBoxOnRunSimpleProgress.DataBindings.Add(new System.Windows.Forms.Binding("Checked", SOLROTIA.Products.Toleranzassistent.Properties.Settings.Default, "SimpleProgressOnRun", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.checkBoxOnRunSimpleProgress.Location = new System.Drawing.Point(376, 247);
			this.checkBoxOnRunSimpleProgress.Name = "checkBoxOnRunSimpleProgress";
			this.checkBoxOnRunSimpleProgress.Size = new System.Drawing.Size(157, 17);
			this.checkBoxOnRunSimpleProgress.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.checkBoxOnRunSimpleProgress.TabIndex = 9;
			this.checkBoxOnRunSimpleProgress.Text = "Einfache Fortschrittsanzeige";
			// 
			// checkBoxOnRunHideSwx
			// 
			this.checkBoxOnRunHideSwx.AutoSize = true;
			this.checkBoxOnRunHideSwx.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.checkBoxOnRunHideSwx.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxOnRunHideSwx.Checked = settings1.HideSolidWorksOnRun;
			this.checkBoxOnRunHideSwx.DataBindings.Add(new System.Windows.Forms.Binding("Checked", SOLROTIA.Products.Toleranzassistent.Properties.Settings.Default, "HideSolidWorksOnRun", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.checkBoxOnRunHideSwx.Location = new System.Drawing.Point(376, 224);
			this.checkBoxOnRunHideSwx.Name = "checkBoxOnRunHideSwx";
			this.checkBoxOnRunHideSwx.Size = new System.Drawing.Size(207, 17);
			this.checkBoxOnRunHideSwx.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.checkBoxOnRunHideSwx.TabIndex = 8;
			this.checkBoxOnRunHideSwx.Text = "SolidWorks bei Ausführung verbergen";
			// 
			// checkBoxAfterRunCloseForm
			// 
			this.checkBoxAfterRunCloseForm.AutoSize = true;
			this.checkBoxAfterRunCloseForm.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.checkBoxAfterRunCloseForm.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxAfterRunCloseForm.Checked = settings1.CloseWindowAfterRun;
			this.checkBoxAfterRunCloseForm.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxAfterRunCloseForm.CheckValue = "Y";
			this.checkBoxAfterRunCloseForm.DataBindings.Add(new System.Windows.Forms.Binding("Checked", SOLROTIA.Products.Toleranzassistent.Properties.Settings.Default, "CloseWindowAfterRun", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.checkBoxAfterRunCloseForm.Location = new System.Drawing.Point(376, 201);
			this.checkBoxAfterRunCloseForm.Name = "checkBoxAfterRunCloseForm";
			this.checkBoxAfterRunCloseForm.Size = new System.Drawing.Size(193, 17);
			this.checkBoxAfterRunCloseForm.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.checkBoxAfterRunCloseForm.TabIndex = 7;
			this.checkBoxAfterRunCloseForm.Text = "Fenster nach Ausführung Schließen";
			// 
			// numericUpDown1
			// 
			this.numericUpDown1.DataBindings.Add(new System.Windows.Forms.Binding("Value", SOLROTIA.Products.Toleranzassistent.Properties.Settings.Default, "SetToleranceCalculationFactor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.numericUpDown1.Location = new System.Drawing.Point(580, 102);
			this.numericUpDown1.Maximum = new decimal(new int[] {
			1316134912,
			2328,
			0,
			0});
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.Size = new System.Drawing.Size(93, 22);
			this.numericUpDown1.TabIndex = 20;
			this.numericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numericUpDown1.Value = settings1.SetToleranceCalculationFactor;
			// 
			// numericUpDown3
			// 
			this.numericUpDown3.DataBindings.Add(new System.Windows.Forms.Binding("Value", SOLROTIA.Products.Toleranzassistent.Properties.Settings.Default, "AllowanceCalculationFactor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.numericUpDown3.Location = new System.Drawing.Point(580, 158);
			this.numericUpDown3.Maximum = new decimal(new int[] {
			1316134912,
			2328,
			0,
			0});
			this.numericUpDown3.Name = "numericUpDown3";
			this.numericUpDown3.Size = new System.Drawing.Size(93, 22);
			this.numericUpDown3.TabIndex = 19;
			this.numericUpDown3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numericUpDown3.Value = settings1.AllowanceCalculationFactor;
			// 
			// textBoxPasstab
			// 
			this.textBoxPasstab.Border.Class = "TextBoxBorder";
			this.textBoxPasstab.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.textBoxPasstab.DataBindings.Add(new System.Windows.Forms.Binding("Text", SOLROTIA.Products.Toleranzassistent.Properties.Settings.Default, "PasstabFileLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.textBoxPasstab.Location = new System.Drawing.Point(11, 55);
			this.textBoxPasstab.Name = "textBoxPasstab";
			this.textBoxPasstab.Size = new System.Drawing.Size(546, 22);
			this.textBoxPasstab.TabIndex = 10;
			this.textBoxPasstab.Text = settings1.PasstabFileLocation;
			// 
			// numericUpDown2
			// 
			this.numericUpDown2.DataBindings.Add(new System.Windows.Forms.Binding("Value", SOLROTIA.Products.Toleranzassistent.Properties.Settings.Default, "GetToleranceCalculationFactor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.numericUpDown2.Location = new System.Drawing.Point(580, 130);
			this.numericUpDown2.Maximum = new decimal(new int[] {
			1316134912,
			2328,
			0,
			0});
			this.numericUpDown2.Name = "numericUpDown2";
			this.numericUpDown2.Size = new System.Drawing.Size(93, 22);
			this.numericUpDown2.TabIndex = 18;
			this.numericUpDown2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numericUpDown2.Value = settings1.GetToleranceCalculationFactor;
			// 
			// checkBoxLiveLogUpdate
			// 
			this.checkBoxLiveLogUpdate.AutoSize = true;
			this.checkBoxLiveLogUpdate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.checkBoxLiveLogUpdate.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxLiveLogUpdate.Checked = settings1.LiveLogUpdate;
			this.checkBoxLiveLogUpdate.DataBindings.Add(new System.Windows.Forms.Binding("Checked", SOLROTIA.Products.Toleranzassistent.Properties.Settings.Default, "LiveLogUpdate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.checkBoxLiveLogUpdate.Location = new System.Drawing.Point(34, 298);
			this.checkBoxLiveLogUpdate.Name = "checkBoxLiveLogUpdate";
			this.checkBoxLiveLogUpdate.Size = new System.Drawing.Size(326, 17);
			this.checkBoxLiveLogUpdate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.checkBoxLiveLogUpdate.TabIndex = 5;
			this.checkBoxLiveLogUpdate.Text = "Anzeige live aktualisieren (Prozess wird hierdurch verlangsamt)";
			this.checkBoxLiveLogUpdate.CheckedChanged += new System.EventHandler(this.CheckBoxLiveLogUpdateCheckedChanged);
			// 
			// checkBoxEnableLog
			// 
			this.checkBoxEnableLog.AutoSize = true;
			this.checkBoxEnableLog.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.checkBoxEnableLog.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxEnableLog.Checked = settings1.EnableLog;
			this.checkBoxEnableLog.DataBindings.Add(new System.Windows.Forms.Binding("Checked", SOLROTIA.Products.Toleranzassistent.Properties.Settings.Default, "EnableLog", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.checkBoxEnableLog.Location = new System.Drawing.Point(13, 275);
			this.checkBoxEnableLog.Name = "checkBoxEnableLog";
			this.checkBoxEnableLog.Size = new System.Drawing.Size(147, 17);
			this.checkBoxEnableLog.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.checkBoxEnableLog.TabIndex = 0;
			this.checkBoxEnableLog.Text = "Protokollierung aktivieren";
			this.checkBoxEnableLog.CheckedChanged += new System.EventHandler(this.CheckBoxEnableLogCheckedChanged);
			// 
			// checkBoxRememberLog
			// 
			this.checkBoxRememberLog.AutoSize = true;
			this.checkBoxRememberLog.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.checkBoxRememberLog.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxRememberLog.Checked = settings1.RememberLog;
			this.checkBoxRememberLog.DataBindings.Add(new System.Windows.Forms.Binding("Checked", SOLROTIA.Products.Toleranzassistent.Properties.Settings.Default, "RememberLog", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.checkBoxRememberLog.Location = new System.Drawing.Point(34, 318);
			this.checkBoxRememberLog.Name = "checkBoxRememberLog";
			this.checkBoxRememberLog.Size = new System.Drawing.Size(211, 17);
			this.checkBoxRememberLog.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.checkBoxRememberLog.TabIndex = 4;
			this.checkBoxRememberLog.Text = "Protokoll sitzungsübergreifend merken";
			// 
			// AppForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoSize = true;
			this.ClientSize = new System.Drawing.Size(968, 411);
			this.Controls.Add(this.bar1);
			this.Controls.Add(this.superTabControl1);
			this.DoubleBuffered = true;
			this.EnableGlass = false;
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(984, 450);
			this.Name = "AppForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Toleranzassistent Standalone - © 2023 SOLROTIA Software GmbH";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AppForm_FormClosing);
			this.Load += new System.EventHandler(this.AppForm_Load);
			this.Shown += new System.EventHandler(this.AppForm_Shown);
			((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
			this.superTabControl1.ResumeLayout(false);
			this.superTabControlPanel1.ResumeLayout(false);
			this.expandablePanel2.ResumeLayout(false);
			this.expandablePanel2.PerformLayout();
			this.expandablePanel1.ResumeLayout(false);
			this.expandablePanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.superTabControlPanel3.ResumeLayout(false);
			this.superTabControlPanel3.PerformLayout();
			this.superTabControlPanel2.ResumeLayout(false);
			this.superTabControlPanel2.PerformLayout();
			this.panelEx2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
			this.ResumeLayout(false);
		}
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private DevComponents.DotNetBar.Controls.ListViewEx listViewDimensions;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private DevComponents.DotNetBar.LabelX label3;
		private DevComponents.DotNetBar.ButtonX buttonBrowseForPasstab;
		private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxRememberLastIndices;
		private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxSetDefaultIndices;
		private DevComponents.DotNetBar.Controls.CheckBoxX checkBox1;
		private DevComponents.DotNetBar.LabelX label4;
		private DevComponents.DotNetBar.LabelX label5;
		private System.Windows.Forms.CheckedListBox checkedListBoxConfigsToNormalize;
		private DevComponents.DotNetBar.ButtonX buttonNormalizeConfig;
		private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxEnableLog;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxLog;
		private DevComponents.DotNetBar.ButtonX buttonSaveLog;
		private DevComponents.DotNetBar.ButtonX buttonClearLog;
		private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxRememberLog;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxAfterRunCloseForm;
		private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxOnRunHideSwx;
		private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxOnRunSimpleProgress;
		private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxLiveLogUpdate;
		private DevComponents.DotNetBar.LabelX label9;
		private DevComponents.DotNetBar.LabelX label8;
		private DevComponents.DotNetBar.LabelX label7;
		private System.Windows.Forms.NumericUpDown numericUpDown2;
		private System.Windows.Forms.NumericUpDown numericUpDown3;
		private System.Windows.Forms.NumericUpDown numericUpDown1;
		private DevComponents.DotNetBar.StyleManager styleManagerUi;
		private DevComponents.DotNetBar.SuperTabControl superTabControl1;
		private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
		private DevComponents.DotNetBar.SuperTabItem superTabItem1;
		private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
		private DevComponents.DotNetBar.SuperTabItem superTabItem3;
		private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
		private DevComponents.DotNetBar.SuperTabItem superTabItem2;
		private DevComponents.DotNetBar.ExpandablePanel expandablePanel1;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private DevComponents.DotNetBar.ExpandablePanel expandablePanel2;
		private System.Windows.Forms.Label label13;
		private DevComponents.DotNetBar.ItemPanel itemPanelToleranceSelection;
		private DevComponents.DotNetBar.CheckBoxItem checkBoxItemToleranceSelectionMin;
		private DevComponents.DotNetBar.CheckBoxItem checkBoxItemToleranceSelectionMax;
		private DevComponents.DotNetBar.CheckBoxItem checkBoxItemToleranceSelectionMitte;
		private DevComponents.DotNetBar.CheckBoxItem checkBoxItem4;
		private DevComponents.DotNetBar.ItemPanel itemPanelDefaultIndices;
		private DevComponents.DotNetBar.CheckBoxItem checkBoxItemDefaultToleranceOnStartMin;
		private DevComponents.DotNetBar.CheckBoxItem checkBoxItemDefaultToleranceOnStartMax;
		private DevComponents.DotNetBar.CheckBoxItem checkBoxItemDefaultToleranceOnStartMitte;
		private System.Windows.Forms.Label label6;
		private DevComponents.DotNetBar.ButtonX buttonNormalizeSelectedDimensions;
		private DevComponents.DotNetBar.ButtonX buttonReadDimensionsIntoList;
		private DevComponents.DotNetBar.LabelX labelX2;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxPasstab;
		private DevComponents.DotNetBar.PanelEx panelEx2;
		private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxWarnOnConfigChange;
		private DevComponents.DotNetBar.LabelX labelX1;
		private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxConfigCreationMode;
		private DevComponents.Editors.ComboItem comboItem1;
		private DevComponents.Editors.ComboItem comboItem2;
		private DevComponents.DotNetBar.Bar bar1;
		private DevComponents.DotNetBar.SwitchButtonItem switchButtonItemCompactMode;
		private DevComponents.DotNetBar.CircularProgressItem progressBar;
		private DevComponents.DotNetBar.LabelItem labelStatus;
		private DevComponents.DotNetBar.ButtonItem buttonQuit;
		private DevComponents.DotNetBar.ButtonItem buttonRun;
		private DevComponents.DotNetBar.ItemContainer itemContainer2;
		private DevComponents.DotNetBar.ItemContainer itemContainer1;
		private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxRefreshExistingConfigs;
	}
}
