namespace ValteTo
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.SaveFormSettings = new Ralvanix.FormSettingsSaver(this.components);
            this.MainTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.SelectPage = new DevExpress.XtraTab.XtraTabPage();
            this.Splitter1 = new System.Windows.Forms.SplitContainer();
            this.CurrentDataSetListEdit = new DevExpress.XtraEditors.ListBoxControl();
            this.SelectLeftTopPanel = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.SelectLeftBottomPanel = new DevExpress.XtraEditors.PanelControl();
            this.CurrentTransferSelectedButton = new System.Windows.Forms.Button();
            this.ImageList16 = new System.Windows.Forms.ImageList(this.components);
            this.CurrentRemoveSelectedButton = new System.Windows.Forms.Button();
            this.CurrentSaveButton = new System.Windows.Forms.Button();
            this.SelectedDataSetListEdit = new DevExpress.XtraEditors.ListBoxControl();
            this.SelectRightTopPanel = new DevExpress.XtraEditors.PanelControl();
            this.SelectedDataSetEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.SelectRightBottomPanel = new DevExpress.XtraEditors.PanelControl();
            this.SelectedTransferSelectedButton = new System.Windows.Forms.Button();
            this.SelectedRemoveSelectedButton = new System.Windows.Forms.Button();
            this.SelectedSaveButton = new System.Windows.Forms.Button();
            this.SetupPage = new DevExpress.XtraTab.XtraTabPage();
            this.PathEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.MainTabControl)).BeginInit();
            this.MainTabControl.SuspendLayout();
            this.SelectPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Splitter1)).BeginInit();
            this.Splitter1.Panel1.SuspendLayout();
            this.Splitter1.Panel2.SuspendLayout();
            this.Splitter1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentDataSetListEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectLeftTopPanel)).BeginInit();
            this.SelectLeftTopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SelectLeftBottomPanel)).BeginInit();
            this.SelectLeftBottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SelectedDataSetListEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectRightTopPanel)).BeginInit();
            this.SelectRightTopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SelectedDataSetEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectRightBottomPanel)).BeginInit();
            this.SelectRightBottomPanel.SuspendLayout();
            this.SetupPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PathEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // SaveFormSettings
            // 
            this.SaveFormSettings.SaveAllComponents = false;
            this.SaveFormSettings.SettingsKey = "Software\\ELROTOR";
            // 
            // MainTabControl
            // 
            this.MainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTabControl.Location = new System.Drawing.Point(0, 0);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedTabPage = this.SelectPage;
            this.MainTabControl.Size = new System.Drawing.Size(622, 521);
            this.MainTabControl.TabIndex = 0;
            this.MainTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.SelectPage,
            this.SetupPage});
            // 
            // SelectPage
            // 
            this.SelectPage.Controls.Add(this.Splitter1);
            this.SelectPage.Name = "SelectPage";
            this.SelectPage.Size = new System.Drawing.Size(616, 493);
            this.SelectPage.Text = "Select";
            // 
            // Splitter1
            // 
            this.Splitter1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Splitter1.Location = new System.Drawing.Point(0, 0);
            this.Splitter1.Name = "Splitter1";
            // 
            // Splitter1.Panel1
            // 
            this.Splitter1.Panel1.Controls.Add(this.CurrentDataSetListEdit);
            this.Splitter1.Panel1.Controls.Add(this.SelectLeftTopPanel);
            this.Splitter1.Panel1.Controls.Add(this.SelectLeftBottomPanel);
            // 
            // Splitter1.Panel2
            // 
            this.Splitter1.Panel2.Controls.Add(this.SelectedDataSetListEdit);
            this.Splitter1.Panel2.Controls.Add(this.SelectRightTopPanel);
            this.Splitter1.Panel2.Controls.Add(this.SelectRightBottomPanel);
            this.Splitter1.Size = new System.Drawing.Size(616, 493);
            this.Splitter1.SplitterDistance = 306;
            this.Splitter1.TabIndex = 0;
            // 
            // CurrentDataSetListEdit
            // 
            this.CurrentDataSetListEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CurrentDataSetListEdit.Location = new System.Drawing.Point(0, 50);
            this.CurrentDataSetListEdit.Name = "CurrentDataSetListEdit";
            this.CurrentDataSetListEdit.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.CurrentDataSetListEdit.Size = new System.Drawing.Size(306, 382);
            this.CurrentDataSetListEdit.TabIndex = 0;
            this.CurrentDataSetListEdit.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CurrentDataSetListEdit_MouseDoubleClick);
            // 
            // SelectLeftTopPanel
            // 
            this.SelectLeftTopPanel.Controls.Add(this.labelControl1);
            this.SelectLeftTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectLeftTopPanel.Location = new System.Drawing.Point(0, 0);
            this.SelectLeftTopPanel.Name = "SelectLeftTopPanel";
            this.SelectLeftTopPanel.Size = new System.Drawing.Size(306, 50);
            this.SelectLeftTopPanel.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(69, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(142, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Current DataSets In ZENREVEX IDE";
            // 
            // SelectLeftBottomPanel
            // 
            this.SelectLeftBottomPanel.Controls.Add(this.CurrentTransferSelectedButton);
            this.SelectLeftBottomPanel.Controls.Add(this.CurrentRemoveSelectedButton);
            this.SelectLeftBottomPanel.Controls.Add(this.CurrentSaveButton);
            this.SelectLeftBottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SelectLeftBottomPanel.Location = new System.Drawing.Point(0, 432);
            this.SelectLeftBottomPanel.Name = "SelectLeftBottomPanel";
            this.SelectLeftBottomPanel.Size = new System.Drawing.Size(306, 61);
            this.SelectLeftBottomPanel.TabIndex = 2;
            // 
            // CurrentTransferSelectedButton
            // 
            this.CurrentTransferSelectedButton.ImageKey = "Forward-2.bmp";
            this.CurrentTransferSelectedButton.ImageList = this.ImageList16;
            this.CurrentTransferSelectedButton.Location = new System.Drawing.Point(205, 11);
            this.CurrentTransferSelectedButton.Name = "CurrentTransferSelectedButton";
            this.CurrentTransferSelectedButton.Size = new System.Drawing.Size(83, 34);
            this.CurrentTransferSelectedButton.TabIndex = 3;
            this.CurrentTransferSelectedButton.Text = "Transfer Selected";
            this.CurrentTransferSelectedButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CurrentTransferSelectedButton.UseVisualStyleBackColor = true;
            this.CurrentTransferSelectedButton.Click += new System.EventHandler(this.CurrentTransferSelectedButton_Click);
            // 
            // ImageList16
            // 
            this.ImageList16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList16.ImageStream")));
            this.ImageList16.TransparentColor = System.Drawing.Color.Fuchsia;
            this.ImageList16.Images.SetKeyName(0, "Save As.bmp");
            this.ImageList16.Images.SetKeyName(1, "Window-Cascade.bmp");
            this.ImageList16.Images.SetKeyName(2, "Delete.bmp");
            this.ImageList16.Images.SetKeyName(3, "Back-2.bmp");
            this.ImageList16.Images.SetKeyName(4, "Forward-2.bmp");
            // 
            // CurrentRemoveSelectedButton
            // 
            this.CurrentRemoveSelectedButton.ImageKey = "Delete.bmp";
            this.CurrentRemoveSelectedButton.ImageList = this.ImageList16;
            this.CurrentRemoveSelectedButton.Location = new System.Drawing.Point(108, 11);
            this.CurrentRemoveSelectedButton.Name = "CurrentRemoveSelectedButton";
            this.CurrentRemoveSelectedButton.Size = new System.Drawing.Size(83, 34);
            this.CurrentRemoveSelectedButton.TabIndex = 2;
            this.CurrentRemoveSelectedButton.Text = "Remove Selected";
            this.CurrentRemoveSelectedButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CurrentRemoveSelectedButton.UseVisualStyleBackColor = true;
            this.CurrentRemoveSelectedButton.Click += new System.EventHandler(this.CurrentRemoveSelectedButton_Click);
            // 
            // CurrentSaveButton
            // 
            this.CurrentSaveButton.Enabled = false;
            this.CurrentSaveButton.ImageKey = "Save As.bmp";
            this.CurrentSaveButton.ImageList = this.ImageList16;
            this.CurrentSaveButton.Location = new System.Drawing.Point(11, 11);
            this.CurrentSaveButton.Name = "CurrentSaveButton";
            this.CurrentSaveButton.Size = new System.Drawing.Size(83, 34);
            this.CurrentSaveButton.TabIndex = 0;
            this.CurrentSaveButton.Text = "Save";
            this.CurrentSaveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CurrentSaveButton.UseVisualStyleBackColor = true;
            this.CurrentSaveButton.Click += new System.EventHandler(this.CurrentSaveButton_Click);
            // 
            // SelectedDataSetListEdit
            // 
            this.SelectedDataSetListEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelectedDataSetListEdit.Location = new System.Drawing.Point(0, 50);
            this.SelectedDataSetListEdit.Name = "SelectedDataSetListEdit";
            this.SelectedDataSetListEdit.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.SelectedDataSetListEdit.Size = new System.Drawing.Size(306, 382);
            this.SelectedDataSetListEdit.TabIndex = 1;
            this.SelectedDataSetListEdit.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.SelectedDataSetListEdit_MouseDoubleClick);
            // 
            // SelectRightTopPanel
            // 
            this.SelectRightTopPanel.Controls.Add(this.SelectedDataSetEdit);
            this.SelectRightTopPanel.Controls.Add(this.labelControl2);
            this.SelectRightTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectRightTopPanel.Location = new System.Drawing.Point(0, 0);
            this.SelectRightTopPanel.Name = "SelectRightTopPanel";
            this.SelectRightTopPanel.Size = new System.Drawing.Size(306, 50);
            this.SelectRightTopPanel.TabIndex = 0;
            // 
            // SelectedDataSetEdit
            // 
            this.SelectedDataSetEdit.Location = new System.Drawing.Point(107, 13);
            this.SelectedDataSetEdit.Name = "SelectedDataSetEdit";
            this.SelectedDataSetEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::ValteTo.Properties.Resources.Find, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::ValteTo.Properties.Resources.Plus, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.SelectedDataSetEdit.Properties.ReadOnly = true;
            this.SelectedDataSetEdit.Size = new System.Drawing.Size(174, 22);
            this.SelectedDataSetEdit.TabIndex = 1;
            this.SelectedDataSetEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SelectedDataSetEdit_ButtonClick);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(14, 17);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(71, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Select DataSet";
            // 
            // SelectRightBottomPanel
            // 
            this.SelectRightBottomPanel.Controls.Add(this.SelectedTransferSelectedButton);
            this.SelectRightBottomPanel.Controls.Add(this.SelectedRemoveSelectedButton);
            this.SelectRightBottomPanel.Controls.Add(this.SelectedSaveButton);
            this.SelectRightBottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SelectRightBottomPanel.Location = new System.Drawing.Point(0, 432);
            this.SelectRightBottomPanel.Name = "SelectRightBottomPanel";
            this.SelectRightBottomPanel.Size = new System.Drawing.Size(306, 61);
            this.SelectRightBottomPanel.TabIndex = 3;
            // 
            // SelectedTransferSelectedButton
            // 
            this.SelectedTransferSelectedButton.ImageKey = "Back-2.bmp";
            this.SelectedTransferSelectedButton.ImageList = this.ImageList16;
            this.SelectedTransferSelectedButton.Location = new System.Drawing.Point(206, 11);
            this.SelectedTransferSelectedButton.Name = "SelectedTransferSelectedButton";
            this.SelectedTransferSelectedButton.Size = new System.Drawing.Size(83, 34);
            this.SelectedTransferSelectedButton.TabIndex = 4;
            this.SelectedTransferSelectedButton.Text = "Transfer Selected";
            this.SelectedTransferSelectedButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SelectedTransferSelectedButton.UseVisualStyleBackColor = true;
            this.SelectedTransferSelectedButton.Click += new System.EventHandler(this.SelectedTransferSelectedButton_Click);
            // 
            // SelectedRemoveSelectedButton
            // 
            this.SelectedRemoveSelectedButton.ImageKey = "Delete.bmp";
            this.SelectedRemoveSelectedButton.ImageList = this.ImageList16;
            this.SelectedRemoveSelectedButton.Location = new System.Drawing.Point(110, 11);
            this.SelectedRemoveSelectedButton.Name = "SelectedRemoveSelectedButton";
            this.SelectedRemoveSelectedButton.Size = new System.Drawing.Size(83, 34);
            this.SelectedRemoveSelectedButton.TabIndex = 3;
            this.SelectedRemoveSelectedButton.Text = "Remove Selected";
            this.SelectedRemoveSelectedButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SelectedRemoveSelectedButton.UseVisualStyleBackColor = true;
            this.SelectedRemoveSelectedButton.Click += new System.EventHandler(this.SelectedRemoveSelectedButton_Click);
            // 
            // SelectedSaveButton
            // 
            this.SelectedSaveButton.Enabled = false;
            this.SelectedSaveButton.ImageKey = "Save As.bmp";
            this.SelectedSaveButton.ImageList = this.ImageList16;
            this.SelectedSaveButton.Location = new System.Drawing.Point(14, 11);
            this.SelectedSaveButton.Name = "SelectedSaveButton";
            this.SelectedSaveButton.Size = new System.Drawing.Size(83, 34);
            this.SelectedSaveButton.TabIndex = 2;
            this.SelectedSaveButton.Text = "Save";
            this.SelectedSaveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SelectedSaveButton.UseVisualStyleBackColor = true;
            this.SelectedSaveButton.Click += new System.EventHandler(this.SelectedSaveButton_Click);
            // 
            // SetupPage
            // 
            this.SetupPage.Controls.Add(this.PathEdit);
            this.SetupPage.Controls.Add(this.labelControl3);
            this.SetupPage.Name = "SetupPage";
            this.SetupPage.Size = new System.Drawing.Size(616, 493);
            this.SetupPage.Text = "Setup";
            // 
            // PathEdit
            // 
            this.PathEdit.Location = new System.Drawing.Point(149, 15);
            this.PathEdit.Name = "PathEdit";
            this.PathEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::ValteTo.Properties.Resources.Find, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.PathEdit.Size = new System.Drawing.Size(409, 22);
            this.PathEdit.TabIndex = 2;
            this.PathEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PathEdit_ButtonClick);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(16, 20);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(114, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Path to ZENREVEX IDE .ini file";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "INI Files|*.ini";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "ds";
            this.saveFileDialog1.Filter = "DataSets|*.ds";
            this.saveFileDialog1.RestoreDirectory = true;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(622, 521);
            this.Controls.Add(this.MainTabControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Text = "ZENREVEX Datasets";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MainTabControl)).EndInit();
            this.MainTabControl.ResumeLayout(false);
            this.SelectPage.ResumeLayout(false);
            this.Splitter1.Panel1.ResumeLayout(false);
            this.Splitter1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Splitter1)).EndInit();
            this.Splitter1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CurrentDataSetListEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectLeftTopPanel)).EndInit();
            this.SelectLeftTopPanel.ResumeLayout(false);
            this.SelectLeftTopPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SelectLeftBottomPanel)).EndInit();
            this.SelectLeftBottomPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SelectedDataSetListEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectRightTopPanel)).EndInit();
            this.SelectRightTopPanel.ResumeLayout(false);
            this.SelectRightTopPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SelectedDataSetEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectRightBottomPanel)).EndInit();
            this.SelectRightBottomPanel.ResumeLayout(false);
            this.SetupPage.ResumeLayout(false);
            this.SetupPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PathEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl MainTabControl;
        private DevExpress.XtraTab.XtraTabPage SelectPage;
        private DevExpress.XtraTab.XtraTabPage SetupPage;
        private System.Windows.Forms.SplitContainer Splitter1;
        private DevExpress.XtraEditors.PanelControl SelectLeftTopPanel;
        private DevExpress.XtraEditors.ListBoxControl CurrentDataSetListEdit;
        private DevExpress.XtraEditors.PanelControl SelectRightTopPanel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit SelectedDataSetEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ListBoxControl SelectedDataSetListEdit;
        private DevExpress.XtraEditors.ButtonEdit PathEdit;
        private Ralvanix.FormSettingsSaver SaveFormSettings;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraEditors.PanelControl SelectLeftBottomPanel;
        private DevExpress.XtraEditors.PanelControl SelectRightBottomPanel;
        private System.Windows.Forms.Button CurrentSaveButton;
        private System.Windows.Forms.ImageList ImageList16;
        private System.Windows.Forms.Button SelectedSaveButton;
        private System.Windows.Forms.Button CurrentRemoveSelectedButton;
        private System.Windows.Forms.Button SelectedRemoveSelectedButton;
        private System.Windows.Forms.Button CurrentTransferSelectedButton;
        private System.Windows.Forms.Button SelectedTransferSelectedButton;
    }
}
