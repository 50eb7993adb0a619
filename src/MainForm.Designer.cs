namespace Diamond_TF3D_Config
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageTabs = new System.Windows.Forms.TabPage();
            this.listViewTabs = new System.Windows.Forms.ListView();
            this.buttonTabUp = new System.Windows.Forms.Button();
            this.buttonTabDown = new System.Windows.Forms.Button();
            this.checkBoxBrandedHomeScreen = new System.Windows.Forms.CheckBox();
            this.buttonSaveTabs = new System.Windows.Forms.Button();
            this.tabPageDateFormat = new System.Windows.Forms.TabPage();
            this.groupBoxDateFormat = new System.Windows.Forms.GroupBox();
            this.comboBoxDateFormatLanguage = new System.Windows.Forms.ComboBox();
            this.textBoxDateFormat = new System.Windows.Forms.TextBox();
            this.buttonSaveDateFormat = new System.Windows.Forms.Button();
            this.groupBoxLanguage = new System.Windows.Forms.GroupBox();
            this.comboBoxLanguage = new System.Windows.Forms.ComboBox();
            this.buttonSaveLanguage = new System.Windows.Forms.Button();
            this.tabPagePrograms = new System.Windows.Forms.TabPage();
            this.listViewPrograms = new System.Windows.Forms.ListView();
            this.labelProgramName = new System.Windows.Forms.Label();
            this.textBoxProgramName = new System.Windows.Forms.TextBox();
            this.labelProgramPath = new System.Windows.Forms.Label();
            this.textBoxProgramPath = new System.Windows.Forms.TextBox();
            this.buttonSetProgram = new System.Windows.Forms.Button();
            this.buttonRemoveLock = new System.Windows.Forms.Button();
            this.numericUpDownPlaceholders = new System.Windows.Forms.NumericUpDown();
            this.buttonAddPlaceholders = new System.Windows.Forms.Button();
            this.buttonSavePrograms = new System.Windows.Forms.Button();
            this.tabPageTweaks = new System.Windows.Forms.TabPage();
            this.listViewTweaks = new System.Windows.Forms.ListView();
            this.textBoxTweakDescription = new System.Windows.Forms.TextBox();
            this.buttonSaveTweaks = new System.Windows.Forms.Button();
            this.tabControlMain.SuspendLayout();
            this.tabPageTabs.SuspendLayout();
            this.tabPageDateFormat.SuspendLayout();
            this.groupBoxDateFormat.SuspendLayout();
            this.groupBoxLanguage.SuspendLayout();
            this.tabPagePrograms.SuspendLayout();
            this.tabPageTweaks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPlaceholders)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageTabs);
            this.tabControlMain.Controls.Add(this.tabPageDateFormat);
            this.tabControlMain.Controls.Add(this.tabPagePrograms);
            this.tabControlMain.Controls.Add(this.tabPageTweaks);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(464, 321);
            this.tabControlMain.TabIndex = 0;
            // 
            // tabPageTabs
            // 
            this.tabPageTabs.Controls.Add(this.listViewTabs);
            this.tabPageTabs.Controls.Add(this.buttonTabUp);
            this.tabPageTabs.Controls.Add(this.buttonTabDown);
            this.tabPageTabs.Controls.Add(this.checkBoxBrandedHomeScreen);
            this.tabPageTabs.Controls.Add(this.buttonSaveTabs);
            this.tabPageTabs.Location = new System.Drawing.Point(4, 22);
            this.tabPageTabs.Name = "tabPageTabs";
            this.tabPageTabs.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTabs.Size = new System.Drawing.Size(456, 295);
            this.tabPageTabs.TabIndex = 0;
            this.tabPageTabs.Text = "Tabs";
            this.tabPageTabs.UseVisualStyleBackColor = true;
            // 
            // listViewTabs
            // 
            this.listViewTabs.CheckBoxes = true;
            this.listViewTabs.HideSelection = false;
            this.listViewTabs.Location = new System.Drawing.Point(8, 8);
            this.listViewTabs.MultiSelect = false;
            this.listViewTabs.Name = "listViewTabs";
            this.listViewTabs.Size = new System.Drawing.Size(250, 277);
            this.listViewTabs.TabIndex = 0;
            this.listViewTabs.UseCompatibleStateImageBehavior = false;
            this.listViewTabs.View = System.Windows.Forms.View.List;
            // 
            // buttonTabUp
            // 
            this.buttonTabUp.Location = new System.Drawing.Point(268, 8);
            this.buttonTabUp.Name = "buttonTabUp";
            this.buttonTabUp.Size = new System.Drawing.Size(75, 23);
            this.buttonTabUp.TabIndex = 1;
            this.buttonTabUp.Text = "Up";
            this.buttonTabUp.UseVisualStyleBackColor = true;
            this.buttonTabUp.Click += new System.EventHandler(this.buttonTabUp_Click);
            // 
            // buttonTabDown
            // 
            this.buttonTabDown.Location = new System.Drawing.Point(268, 37);
            this.buttonTabDown.Name = "buttonTabDown";
            this.buttonTabDown.Size = new System.Drawing.Size(75, 23);
            this.buttonTabDown.TabIndex = 2;
            this.buttonTabDown.Text = "Down";
            this.buttonTabDown.UseVisualStyleBackColor = true;
            this.buttonTabDown.Click += new System.EventHandler(this.buttonTabDown_Click);
            // 
            // checkBoxBrandedHomeScreen
            // 
            this.checkBoxBrandedHomeScreen.AutoSize = true;
            this.checkBoxBrandedHomeScreen.Location = new System.Drawing.Point(268, 76);
            this.checkBoxBrandedHomeScreen.Name = "checkBoxBrandedHomeScreen";
            this.checkBoxBrandedHomeScreen.Size = new System.Drawing.Size(134, 17);
            this.checkBoxBrandedHomeScreen.TabIndex = 3;
            this.checkBoxBrandedHomeScreen.Text = "Branded home screen";
            this.checkBoxBrandedHomeScreen.UseVisualStyleBackColor = true;
            // 
            // buttonSaveTabs
            // 
            this.buttonSaveTabs.Location = new System.Drawing.Point(373, 262);
            this.buttonSaveTabs.Name = "buttonSaveTabs";
            this.buttonSaveTabs.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveTabs.TabIndex = 4;
            this.buttonSaveTabs.Text = "Save";
            this.buttonSaveTabs.UseVisualStyleBackColor = true;
            this.buttonSaveTabs.Click += new System.EventHandler(this.buttonSaveTabs_Click);
            // 
            // tabPageDateFormat
            // 
            this.tabPageDateFormat.Controls.Add(this.groupBoxDateFormat);
            this.tabPageDateFormat.Controls.Add(this.groupBoxLanguage);
            this.tabPageDateFormat.Location = new System.Drawing.Point(4, 22);
            this.tabPageDateFormat.Name = "tabPageDateFormat";
            this.tabPageDateFormat.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDateFormat.Size = new System.Drawing.Size(456, 295);
            this.tabPageDateFormat.TabIndex = 1;
            this.tabPageDateFormat.Text = "Date and language";
            this.tabPageDateFormat.UseVisualStyleBackColor = true;
            // 
            // groupBoxDateFormat
            // 
            this.groupBoxDateFormat.Controls.Add(this.comboBoxDateFormatLanguage);
            this.groupBoxDateFormat.Controls.Add(this.textBoxDateFormat);
            this.groupBoxDateFormat.Controls.Add(this.buttonSaveDateFormat);
            this.groupBoxDateFormat.Location = new System.Drawing.Point(8, 8);
            this.groupBoxDateFormat.Name = "groupBoxDateFormat";
            this.groupBoxDateFormat.Size = new System.Drawing.Size(440, 110);
            this.groupBoxDateFormat.TabIndex = 0;
            this.groupBoxDateFormat.TabStop = false;
            this.groupBoxDateFormat.Text = "Date format";
            // 
            // comboBoxDateFormatLanguage
            // 
            this.comboBoxDateFormatLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDateFormatLanguage.FormattingEnabled = true;
            this.comboBoxDateFormatLanguage.Items.AddRange(new object[] {
            "Brazilian Portugese",
            "Catalan Spanish",
            "Czech",
            "Danish",
            "Dutch",
            "English #2",
            "Finnish",
            "French",
            "Greek",
            "Hungarian",
            "Italian",
            "Japanese",
            "Korean",
            "Norwegian",
            "Polish",
            "Portugese",
            "Romanian",
            "Russian",
            "Simplified Chinese",
            "Slovakian",
            "Spanish #1",
            "Spanish #2",
            "Swedish",
            "Traditional Chinese",
            "Turkish",
            "German",
            "English"});
            this.comboBoxDateFormatLanguage.Location = new System.Drawing.Point(12, 20);
            this.comboBoxDateFormatLanguage.Name = "comboBoxDateFormatLanguage";
            this.comboBoxDateFormatLanguage.Size = new System.Drawing.Size(200, 21);
            this.comboBoxDateFormatLanguage.Sorted = true;
            this.comboBoxDateFormatLanguage.TabIndex = 0;
            this.comboBoxDateFormatLanguage.SelectedIndexChanged += new System.EventHandler(this.comboBoxDateFormatLanguage_SelectedIndexChanged);
            // 
            // textBoxDateFormat
            // 
            this.textBoxDateFormat.Location = new System.Drawing.Point(12, 50);
            this.textBoxDateFormat.Name = "textBoxDateFormat";
            this.textBoxDateFormat.Size = new System.Drawing.Size(200, 20);
            this.textBoxDateFormat.TabIndex = 1;
            // 
            // buttonSaveDateFormat
            // 
            this.buttonSaveDateFormat.Enabled = false;
            this.buttonSaveDateFormat.Location = new System.Drawing.Point(353, 76);
            this.buttonSaveDateFormat.Name = "buttonSaveDateFormat";
            this.buttonSaveDateFormat.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveDateFormat.TabIndex = 2;
            this.buttonSaveDateFormat.Text = "Save";
            this.buttonSaveDateFormat.UseVisualStyleBackColor = true;
            this.buttonSaveDateFormat.Click += new System.EventHandler(this.buttonSaveDateFormat_Click);
            // 
            // groupBoxLanguage
            // 
            this.groupBoxLanguage.Controls.Add(this.comboBoxLanguage);
            this.groupBoxLanguage.Controls.Add(this.buttonSaveLanguage);
            this.groupBoxLanguage.Location = new System.Drawing.Point(8, 128);
            this.groupBoxLanguage.Name = "groupBoxLanguage";
            this.groupBoxLanguage.Size = new System.Drawing.Size(440, 80);
            this.groupBoxLanguage.TabIndex = 1;
            this.groupBoxLanguage.TabStop = false;
            this.groupBoxLanguage.Text = "Home screen language";
            // 
            // comboBoxLanguage
            // 
            this.comboBoxLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLanguage.FormattingEnabled = true;
            this.comboBoxLanguage.Items.AddRange(new object[] {
            "German",
            "English",
            "Brazilian Portugese",
            "Catalan",
            "Chinese",
            "Czech",
            "Danish",
            "Dutch",
            "Finnish",
            "French",
            "Greek",
            "Hungarian",
            "Italian",
            "Japanese",
            "Korean",
            "Norwegian",
            "Polish",
            "Portugese",
            "Romanian",
            "Russian",
            "Slovakian",
            "Spanish",
            "Swedish",
            "Turkish"});
            this.comboBoxLanguage.Location = new System.Drawing.Point(12, 20);
            this.comboBoxLanguage.Name = "comboBoxLanguage";
            this.comboBoxLanguage.Size = new System.Drawing.Size(200, 21);
            this.comboBoxLanguage.Sorted = true;
            this.comboBoxLanguage.TabIndex = 0;
            // 
            // buttonSaveLanguage
            // 
            this.buttonSaveLanguage.Location = new System.Drawing.Point(353, 46);
            this.buttonSaveLanguage.Name = "buttonSaveLanguage";
            this.buttonSaveLanguage.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveLanguage.TabIndex = 1;
            this.buttonSaveLanguage.Text = "Save";
            this.buttonSaveLanguage.UseVisualStyleBackColor = true;
            this.buttonSaveLanguage.Click += new System.EventHandler(this.buttonSaveLanguage_Click);
            // 
            // tabPagePrograms
            // 
            this.tabPagePrograms.Controls.Add(this.listViewPrograms);
            this.tabPagePrograms.Controls.Add(this.labelProgramName);
            this.tabPagePrograms.Controls.Add(this.textBoxProgramName);
            this.tabPagePrograms.Controls.Add(this.labelProgramPath);
            this.tabPagePrograms.Controls.Add(this.textBoxProgramPath);
            this.tabPagePrograms.Controls.Add(this.buttonSetProgram);
            this.tabPagePrograms.Controls.Add(this.buttonRemoveLock);
            this.tabPagePrograms.Controls.Add(this.numericUpDownPlaceholders);
            this.tabPagePrograms.Controls.Add(this.buttonAddPlaceholders);
            this.tabPagePrograms.Controls.Add(this.buttonSavePrograms);
            this.tabPagePrograms.Location = new System.Drawing.Point(4, 22);
            this.tabPagePrograms.Name = "tabPagePrograms";
            this.tabPagePrograms.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePrograms.Size = new System.Drawing.Size(456, 295);
            this.tabPagePrograms.TabIndex = 2;
            this.tabPagePrograms.Text = "Program launcher";
            this.tabPagePrograms.UseVisualStyleBackColor = true;
            // 
            // listViewPrograms
            // 
            this.listViewPrograms.HideSelection = false;
            this.listViewPrograms.Location = new System.Drawing.Point(8, 8);
            this.listViewPrograms.MultiSelect = false;
            this.listViewPrograms.Name = "listViewPrograms";
            this.listViewPrograms.Size = new System.Drawing.Size(250, 277);
            this.listViewPrograms.TabIndex = 0;
            this.listViewPrograms.UseCompatibleStateImageBehavior = false;
            this.listViewPrograms.View = System.Windows.Forms.View.List;
            this.listViewPrograms.SelectedIndexChanged += new System.EventHandler(this.listViewPrograms_SelectedIndexChanged);
            // 
            // labelProgramName
            // 
            this.labelProgramName.AutoSize = true;
            this.labelProgramName.Location = new System.Drawing.Point(268, 8);
            this.labelProgramName.Name = "labelProgramName";
            this.labelProgramName.Size = new System.Drawing.Size(38, 13);
            this.labelProgramName.TabIndex = 1;
            this.labelProgramName.Text = "Name:";
            // 
            // textBoxProgramName
            // 
            this.textBoxProgramName.Location = new System.Drawing.Point(268, 24);
            this.textBoxProgramName.Name = "textBoxProgramName";
            this.textBoxProgramName.Size = new System.Drawing.Size(180, 20);
            this.textBoxProgramName.TabIndex = 2;
            // 
            // labelProgramPath
            // 
            this.labelProgramPath.AutoSize = true;
            this.labelProgramPath.Location = new System.Drawing.Point(268, 50);
            this.labelProgramPath.Name = "labelProgramPath";
            this.labelProgramPath.Size = new System.Drawing.Size(32, 13);
            this.labelProgramPath.TabIndex = 3;
            this.labelProgramPath.Text = "Path:";
            // 
            // textBoxProgramPath
            // 
            this.textBoxProgramPath.Location = new System.Drawing.Point(268, 66);
            this.textBoxProgramPath.Name = "textBoxProgramPath";
            this.textBoxProgramPath.Size = new System.Drawing.Size(180, 20);
            this.textBoxProgramPath.TabIndex = 4;
            // 
            // buttonSetProgram
            // 
            this.buttonSetProgram.Location = new System.Drawing.Point(268, 92);
            this.buttonSetProgram.Name = "buttonSetProgram";
            this.buttonSetProgram.Size = new System.Drawing.Size(75, 23);
            this.buttonSetProgram.TabIndex = 5;
            this.buttonSetProgram.Text = "Set";
            this.buttonSetProgram.UseVisualStyleBackColor = true;
            this.buttonSetProgram.Click += new System.EventHandler(this.buttonSetProgram_Click);
            // 
            // buttonRemoveLock
            // 
            this.buttonRemoveLock.Location = new System.Drawing.Point(268, 140);
            this.buttonRemoveLock.Name = "buttonRemoveLock";
            this.buttonRemoveLock.Size = new System.Drawing.Size(110, 23);
            this.buttonRemoveLock.TabIndex = 6;
            this.buttonRemoveLock.Text = "Remove lock";
            this.buttonRemoveLock.UseVisualStyleBackColor = true;
            this.buttonRemoveLock.Click += new System.EventHandler(this.buttonRemoveLock_Click);
            // 
            // numericUpDownPlaceholders
            // 
            this.numericUpDownPlaceholders.Location = new System.Drawing.Point(268, 182);
            this.numericUpDownPlaceholders.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownPlaceholders.Name = "numericUpDownPlaceholders";
            this.numericUpDownPlaceholders.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownPlaceholders.TabIndex = 7;
            this.numericUpDownPlaceholders.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // buttonAddPlaceholders
            // 
            this.buttonAddPlaceholders.Location = new System.Drawing.Point(324, 180);
            this.buttonAddPlaceholders.Name = "buttonAddPlaceholders";
            this.buttonAddPlaceholders.Size = new System.Drawing.Size(75, 23);
            this.buttonAddPlaceholders.TabIndex = 8;
            this.buttonAddPlaceholders.Text = "Add slots";
            this.buttonAddPlaceholders.UseVisualStyleBackColor = true;
            this.buttonAddPlaceholders.Click += new System.EventHandler(this.buttonAddPlaceholders_Click);
            // 
            // buttonSavePrograms
            // 
            this.buttonSavePrograms.Location = new System.Drawing.Point(373, 262);
            this.buttonSavePrograms.Name = "buttonSavePrograms";
            this.buttonSavePrograms.Size = new System.Drawing.Size(75, 23);
            this.buttonSavePrograms.TabIndex = 9;
            this.buttonSavePrograms.Text = "Save";
            this.buttonSavePrograms.UseVisualStyleBackColor = true;
            this.buttonSavePrograms.Click += new System.EventHandler(this.buttonSavePrograms_Click);
            // 
            // tabPageTweaks
            // 
            this.tabPageTweaks.Controls.Add(this.listViewTweaks);
            this.tabPageTweaks.Controls.Add(this.textBoxTweakDescription);
            this.tabPageTweaks.Controls.Add(this.buttonSaveTweaks);
            this.tabPageTweaks.Location = new System.Drawing.Point(4, 22);
            this.tabPageTweaks.Name = "tabPageTweaks";
            this.tabPageTweaks.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTweaks.Size = new System.Drawing.Size(456, 295);
            this.tabPageTweaks.TabIndex = 3;
            this.tabPageTweaks.Text = "Tweaks";
            this.tabPageTweaks.UseVisualStyleBackColor = true;
            // 
            // listViewTweaks
            // 
            this.listViewTweaks.CheckBoxes = true;
            this.listViewTweaks.HideSelection = false;
            this.listViewTweaks.Location = new System.Drawing.Point(8, 8);
            this.listViewTweaks.MultiSelect = false;
            this.listViewTweaks.Name = "listViewTweaks";
            this.listViewTweaks.Size = new System.Drawing.Size(440, 170);
            this.listViewTweaks.TabIndex = 0;
            this.listViewTweaks.UseCompatibleStateImageBehavior = false;
            this.listViewTweaks.View = System.Windows.Forms.View.List;
            this.listViewTweaks.SelectedIndexChanged += new System.EventHandler(this.listViewTweaks_SelectedIndexChanged);
            // 
            // textBoxTweakDescription
            // 
            this.textBoxTweakDescription.Location = new System.Drawing.Point(8, 186);
            this.textBoxTweakDescription.Multiline = true;
            this.textBoxTweakDescription.Name = "textBoxTweakDescription";
            this.textBoxTweakDescription.ReadOnly = true;
            this.textBoxTweakDescription.Size = new System.Drawing.Size(440, 68);
            this.textBoxTweakDescription.TabIndex = 1;
            // 
            // buttonSaveTweaks
            // 
            this.buttonSaveTweaks.Location = new System.Drawing.Point(373, 262);
            this.buttonSaveTweaks.Name = "buttonSaveTweaks";
            this.buttonSaveTweaks.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveTweaks.TabIndex = 2;
            this.buttonSaveTweaks.Text = "Save";
            this.buttonSaveTweaks.UseVisualStyleBackColor = true;
            this.buttonSaveTweaks.Click += new System.EventHandler(this.buttonSaveTweaks_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 321);
            this.Controls.Add(this.tabControlMain);
            this.Name = "MainForm";
            this.Text = "Diamond TF3D Config";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.tabControlMain.ResumeLayout(false);
            this.tabPageTabs.ResumeLayout(false);
            this.tabPageTabs.PerformLayout();
            this.tabPageDateFormat.ResumeLayout(false);
            this.tabPageDateFormat.PerformLayout();
            this.groupBoxDateFormat.ResumeLayout(false);
            this.groupBoxDateFormat.PerformLayout();
            this.groupBoxLanguage.ResumeLayout(false);
            this.groupBoxLanguage.PerformLayout();
            this.tabPagePrograms.ResumeLayout(false);
            this.tabPagePrograms.PerformLayout();
            this.tabPageTweaks.ResumeLayout(false);
            this.tabPageTweaks.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPlaceholders)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageTabs;
        private System.Windows.Forms.ListView listViewTabs;
        private System.Windows.Forms.Button buttonTabUp;
        private System.Windows.Forms.Button buttonTabDown;
        private System.Windows.Forms.CheckBox checkBoxBrandedHomeScreen;
        private System.Windows.Forms.Button buttonSaveTabs;
        private System.Windows.Forms.TabPage tabPageDateFormat;
        private System.Windows.Forms.GroupBox groupBoxDateFormat;
        private System.Windows.Forms.ComboBox comboBoxDateFormatLanguage;
        private System.Windows.Forms.TextBox textBoxDateFormat;
        private System.Windows.Forms.Button buttonSaveDateFormat;
        private System.Windows.Forms.GroupBox groupBoxLanguage;
        private System.Windows.Forms.ComboBox comboBoxLanguage;
        private System.Windows.Forms.Button buttonSaveLanguage;
        private System.Windows.Forms.TabPage tabPagePrograms;
        private System.Windows.Forms.ListView listViewPrograms;
        private System.Windows.Forms.Label labelProgramName;
        private System.Windows.Forms.TextBox textBoxProgramName;
        private System.Windows.Forms.Label labelProgramPath;
        private System.Windows.Forms.TextBox textBoxProgramPath;
        private System.Windows.Forms.Button buttonSetProgram;
        private System.Windows.Forms.Button buttonRemoveLock;
        private System.Windows.Forms.NumericUpDown numericUpDownPlaceholders;
        private System.Windows.Forms.Button buttonAddPlaceholders;
        private System.Windows.Forms.Button buttonSavePrograms;
        private System.Windows.Forms.TabPage tabPageTweaks;
        private System.Windows.Forms.ListView listViewTweaks;
        private System.Windows.Forms.TextBox textBoxTweakDescription;
        private System.Windows.Forms.Button buttonSaveTweaks;
    }
}
