using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace IdPhotos.CustomControls
{
    partial class PaperCreator
    {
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
                components = null;
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.heightLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.dpiLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.nameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.nameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.symbolLabelControl2_lngi = new DevExpress.XtraEditors.LabelControl();
            this.symbolLabelControl1_lngi = new DevExpress.XtraEditors.LabelControl();
            this.widthlabelControl = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new MelnoLia.Controls.BorderedPanel();
            this.cancelSimpleButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.okSimpleButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.dpi_lngi = new System.Windows.Forms.NumericUpDown();
            this.height_lngi = new System.Windows.Forms.NumericUpDown();
            this.width_lngi = new System.Windows.Forms.NumericUpDown();
            this.labelControl1_lngi = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2_lngi = new DevExpress.XtraEditors.LabelControl();
            this.widthPx_lngi = new DevExpress.XtraEditors.LabelControl();
            this.heightPx_lngi = new DevExpress.XtraEditors.LabelControl();
            this.folderLabel = new DevExpress.XtraEditors.LabelControl();
            this.exportGroupBox = new System.Windows.Forms.GroupBox();
            this.exportRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.exportFolderEdit = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpi_lngi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.height_lngi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.width_lngi)).BeginInit();
            this.exportGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.exportRadioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportFolderEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // heightLabelControl
            //             
            this.heightLabelControl.LineColor = System.Drawing.Color.Transparent;
            this.heightLabelControl.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.heightLabelControl.Location = new System.Drawing.Point(7, 60);
            this.heightLabelControl.Name = "heightLabelControl";
            this.heightLabelControl.Size = new System.Drawing.Size(170, 20);
            this.heightLabelControl.TabIndex = 3;
            this.heightLabelControl.Text = "Height:";
            // 
            // dpiLabelControl
            //             
            this.dpiLabelControl.LineColor = System.Drawing.Color.Transparent;
            this.dpiLabelControl.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.dpiLabelControl.Location = new System.Drawing.Point(7, 110);
            this.dpiLabelControl.Name = "dpiLabelControl";
            this.dpiLabelControl.Size = new System.Drawing.Size(170, 20);
            this.dpiLabelControl.TabIndex = 5;
            this.dpiLabelControl.Text = "DPI:";
            // 
            // nameTextEdit
            //             
            this.nameTextEdit.EditValue = "";
            this.nameTextEdit.Location = new System.Drawing.Point(182, 10);
            this.nameTextEdit.Name = "nameTextEdit";
            this.nameTextEdit.Size = new System.Drawing.Size(377, 20);
            this.nameTextEdit.TabIndex = 0;
            // 
            // nameLabelControl
            //             
            this.nameLabelControl.LineColor = System.Drawing.Color.Transparent;
            this.nameLabelControl.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.nameLabelControl.Location = new System.Drawing.Point(7, 10);
            this.nameLabelControl.Name = "nameLabelControl";
            this.nameLabelControl.Size = new System.Drawing.Size(170, 20);
            this.nameLabelControl.TabIndex = 1;
            this.nameLabelControl.Text = "Paper Name:";
            // 
            // symbolLabelControl2_lngi
            //             
            this.symbolLabelControl2_lngi.LineColor = System.Drawing.Color.Transparent;
            this.symbolLabelControl2_lngi.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.symbolLabelControl2_lngi.Location = new System.Drawing.Point(183, 60);
            this.symbolLabelControl2_lngi.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.symbolLabelControl2_lngi.Name = "symbolLabelControl2_lngi";
            this.symbolLabelControl2_lngi.Size = new System.Drawing.Size(17, 20);
            this.symbolLabelControl2_lngi.TabIndex = 9;
            this.symbolLabelControl2_lngi.Text = "x";
            // 
            // symbolLabelControl1_lngi
            //             
            this.symbolLabelControl1_lngi.LineColor = System.Drawing.Color.Transparent;
            this.symbolLabelControl1_lngi.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.symbolLabelControl1_lngi.Location = new System.Drawing.Point(183, 35);
            this.symbolLabelControl1_lngi.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.symbolLabelControl1_lngi.Name = "symbolLabelControl1_lngi";
            this.symbolLabelControl1_lngi.Size = new System.Drawing.Size(17, 20);
            this.symbolLabelControl1_lngi.TabIndex = 7;
            this.symbolLabelControl1_lngi.Text = "x";
            // 
            // widthlabelControl
            //             
            this.widthlabelControl.LineColor = System.Drawing.Color.Transparent;
            this.widthlabelControl.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.widthlabelControl.Location = new System.Drawing.Point(7, 35);
            this.widthlabelControl.Name = "widthlabelControl";
            this.widthlabelControl.Size = new System.Drawing.Size(170, 20);
            this.widthlabelControl.TabIndex = 1;
            this.widthlabelControl.Text = "Width:";
            // 
            // panel1
            //             
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(161)))), ((int)(((byte)(174)))));
            this.panel1.BorderRadius = 15;
            this.panel1.Controls.Add(this.cancelSimpleButton);
            this.panel1.Controls.Add(this.okSimpleButton);
            this.panel1.Location = new System.Drawing.Point(10, 330);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(549, 50);
            this.panel1.TabIndex = 18;
            // 
            // cancelSimpleButton
            //             
            this.cancelSimpleButton.ColorStyle = MelnoLia.Settings.ExControlColor.Reja;
            this.cancelSimpleButton.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cancelSimpleButton.Location = new System.Drawing.Point(279, 10);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(120, 30);
            this.cancelSimpleButton.TabIndex = 3;
            this.cancelSimpleButton.Text = "Cancel";
            this.cancelSimpleButton.Click += new System.EventHandler(this.okSimpleButton_Click);
            // 
            // okSimpleButton
            //             
            this.okSimpleButton.ColorStyle = MelnoLia.Settings.ExControlColor.Reja;
            this.okSimpleButton.Font = new System.Drawing.Font("Tahoma", 8F);
            this.okSimpleButton.Location = new System.Drawing.Point(149, 10);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new System.Drawing.Size(120, 30);
            this.okSimpleButton.TabIndex = 2;
            this.okSimpleButton.Text = "Update";
            this.okSimpleButton.Click += new System.EventHandler(this.okSimpleButton_Click);
            // 
            // dpi_lngi
            //             
            this.dpi_lngi.Location = new System.Drawing.Point(182, 110);
            this.dpi_lngi.Maximum = new decimal(new int[] {
            12000,
            0,
            0,
            0});
            this.dpi_lngi.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.dpi_lngi.Name = "dpi_lngi";
            this.dpi_lngi.Size = new System.Drawing.Size(96, 20);
            this.dpi_lngi.TabIndex = 6;
            this.dpi_lngi.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // height_lngi
            //             
            this.height_lngi.DecimalPlaces = 2;
            this.height_lngi.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.height_lngi.Location = new System.Drawing.Point(182, 60);
            this.height_lngi.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.height_lngi.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.height_lngi.Name = "height_lngi";
            this.height_lngi.Size = new System.Drawing.Size(96, 20);
            this.height_lngi.TabIndex = 12;
            this.height_lngi.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // width_lngi
            //             
            this.width_lngi.DecimalPlaces = 2;
            this.width_lngi.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.width_lngi.Location = new System.Drawing.Point(182, 35);
            this.width_lngi.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.width_lngi.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.width_lngi.Name = "width_lngi";
            this.width_lngi.Size = new System.Drawing.Size(96, 20);
            this.width_lngi.TabIndex = 13;
            this.width_lngi.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // labelControl1_lngi
            //             
            this.labelControl1_lngi.LineColor = System.Drawing.Color.Transparent;
            this.labelControl1_lngi.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl1_lngi.Location = new System.Drawing.Point(294, 35);
            this.labelControl1_lngi.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.labelControl1_lngi.Name = "labelControl1_lngi";
            this.labelControl1_lngi.Size = new System.Drawing.Size(10, 20);
            this.labelControl1_lngi.TabIndex = 9;
            this.labelControl1_lngi.Text = "cm";
            // 
            // labelControl2_lngi
            //             
            this.labelControl2_lngi.LineColor = System.Drawing.Color.Transparent;
            this.labelControl2_lngi.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl2_lngi.Location = new System.Drawing.Point(294, 60);
            this.labelControl2_lngi.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.labelControl2_lngi.Name = "labelControl2_lngi";
            this.labelControl2_lngi.Size = new System.Drawing.Size(10, 20);
            this.labelControl2_lngi.TabIndex = 12;
            this.labelControl2_lngi.Text = "cm";
            // 
            // widthPx_lngi
            //  
            this.widthPx_lngi.LineColor = System.Drawing.Color.Transparent;
            this.widthPx_lngi.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.widthPx_lngi.Location = new System.Drawing.Point(436, 35);
            this.widthPx_lngi.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.widthPx_lngi.Name = "widthPx_lngi";
            this.widthPx_lngi.Size = new System.Drawing.Size(23, 20);
            this.widthPx_lngi.TabIndex = 7;
            this.widthPx_lngi.Text = "0px";
            // 
            // heightPx_lngi
            //  
            this.heightPx_lngi.LineColor = System.Drawing.Color.Transparent;
            this.heightPx_lngi.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.heightPx_lngi.Location = new System.Drawing.Point(436, 60);
            this.heightPx_lngi.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.heightPx_lngi.Name = "heightPx_lngi";
            this.heightPx_lngi.Size = new System.Drawing.Size(23, 20);
            this.heightPx_lngi.TabIndex = 9;
            this.heightPx_lngi.Text = "0px";
            // 
            // folderLabel
            //  
            this.folderLabel.Location = new System.Drawing.Point(9, 196);
            this.folderLabel.Name = "folderLabel";
            this.folderLabel.Size = new System.Drawing.Size(37, 13);
            this.folderLabel.TabIndex = 15;
            this.folderLabel.Text = "Folder:";
            // 
            // exportGroupBox
            //  
            this.exportGroupBox.Controls.Add(this.exportRadioGroup);
            this.exportGroupBox.Location = new System.Drawing.Point(10, 126);
            this.exportGroupBox.Name = "exportGroupBox";
            this.exportGroupBox.Size = new System.Drawing.Size(549, 62);
            this.exportGroupBox.TabIndex = 16;
            this.exportGroupBox.TabStop = false;
            this.exportGroupBox.Text = "Automatic Export";
            // 
            // exportRadioGroup
            //  
            this.exportRadioGroup.Location = new System.Drawing.Point(14, 15);
            this.exportRadioGroup.Name = "exportRadioGroup";
            this.exportRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Disable"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Enable")});
            this.exportRadioGroup.Size = new System.Drawing.Size(509, 40);
            this.exportRadioGroup.TabIndex = 0;
            this.exportRadioGroup.SelectedIndexChanged += new System.EventHandler(this.exportRadioGroup_SelectedIndexChanged);
            // 
            // exportFolderEdit
            //  
            this.exportFolderEdit.Location = new System.Drawing.Point(60, 194);
            this.exportFolderEdit.Name = "exportFolderEdit";
            this.exportFolderEdit.Size = new System.Drawing.Size(499, 20);
            this.exportFolderEdit.TabIndex = 10;
            this.exportFolderEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.exportFolderEdit_Properties_Click);
            this.exportFolderEdit.EditValueChanged += new System.EventHandler(this.onValueChanged);
            // 
            // PaperCreator
            //         
            this.Controls.Add(this.nameTextEdit);
            this.Controls.Add(this.nameLabelControl);
            this.Controls.Add(this.widthlabelControl);
            this.Controls.Add(this.heightLabelControl);
            this.Controls.Add(this.dpiLabelControl);
            this.Controls.Add(this.width_lngi);
            this.Controls.Add(this.labelControl2_lngi);
            this.Controls.Add(this.labelControl1_lngi);
            this.Controls.Add(this.symbolLabelControl1_lngi);
            this.Controls.Add(this.heightPx_lngi);
            this.Controls.Add(this.widthPx_lngi);
            this.Controls.Add(this.symbolLabelControl2_lngi);
            this.Controls.Add(this.dpi_lngi);
            this.Controls.Add(this.height_lngi);
            this.Controls.Add(this.exportFolderEdit);
            this.Controls.Add(this.exportGroupBox);
            this.Controls.Add(this.folderLabel);
            this.Controls.Add(this.panel1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "PaperCreator";
            this.Size = new System.Drawing.Size(568, 391);
            ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpi_lngi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.height_lngi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.width_lngi)).EndInit();
            this.exportGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.exportRadioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportFolderEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private LabelControl heightLabelControl;
        private LabelControl dpiLabelControl;
        private TextEdit nameTextEdit;
        private LabelControl nameLabelControl;
        private LabelControl symbolLabelControl2_lngi;
        private LabelControl symbolLabelControl1_lngi;
        private LabelControl widthlabelControl;
        public System.Windows.Forms.NumericUpDown dpi_lngi;
        public System.Windows.Forms.NumericUpDown height_lngi;
        public System.Windows.Forms.NumericUpDown width_lngi;
        private LabelControl labelControl1_lngi;
        private LabelControl labelControl2_lngi;
        private LabelControl widthPx_lngi;
        private LabelControl heightPx_lngi;
        private MelnoLia.Controls.BorderedPanel panel1;
        private MelnoLia.ExDevExpressControls.ExSimpleButton cancelSimpleButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton okSimpleButton;
        private LabelControl folderLabel;
        private System.Windows.Forms.GroupBox exportGroupBox;
        private RadioGroup exportRadioGroup;
        private ButtonEdit exportFolderEdit;
    }
}
