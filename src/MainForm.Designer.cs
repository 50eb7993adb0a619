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
            this.tabControlMain.SuspendLayout();
            this.tabPageTabs.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageTabs);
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
    }
}
