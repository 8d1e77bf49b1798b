using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace LanguageTranslation
{
    partial class TranslationForm 
    {
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private MemoEdit LocalRefTextEdit;
        private MemoEdit refTextEdit;
        private MemoEdit LocalTextEdit;
        private Panel functionPanel;
        private ControlNavigator controlNavigator;
        private Label label3;
        private Label label1;
        private Label stateLabel;
        private Label label4;
        private Licensing.Activation.BorderedPanel mainPanel;
        private MelnoLia.ExDevExpressControls.ExSimpleButton markAsTranslatedButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton exitButton;
        private Panel obsoletePanel;
        private CheckBox keepObsoleteStatusCBox;
        
        private Panel panel2;
        private Label label2;
        private Panel validationPanel;
        private PictureBox validationIcon;
        private Label validationLabel;
        private Label recommValueLabel;
        private Label recommLabel;
        
        protected override void Dispose(bool disposing) 
        {
            if (disposing && (components != null)) 
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.recommValueLabel = new System.Windows.Forms.Label();
            this.recommLabel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.LocalRefTextEdit = new DevExpress.XtraEditors.MemoEdit();
            this.refTextEdit = new DevExpress.XtraEditors.MemoEdit();
            this.LocalTextEdit = new DevExpress.XtraEditors.MemoEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.validationPanel = new System.Windows.Forms.Panel();
            this.validationIcon = new System.Windows.Forms.PictureBox();
            this.validationLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.obsoletePanel = new System.Windows.Forms.Panel();
            this.keepObsoleteStatusCBox = new System.Windows.Forms.CheckBox();
            this.markAsTranslatedButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.functionPanel = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.stateLabel = new System.Windows.Forms.Label();
            this.controlNavigator = new DevExpress.XtraEditors.ControlNavigator();
            this.exitButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.mainPanel = new Licensing.Activation.BorderedPanel();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LocalRefTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.refTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LocalTextEdit.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            this.validationPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.validationIcon)).BeginInit();
            this.obsoletePanel.SuspendLayout();
            this.functionPanel.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 102F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.recommValueLabel, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.recommLabel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.LocalRefTextEdit, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.refTextEdit, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.LocalTextEdit, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.obsoletePanel, 1, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33332F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(667, 478);
            this.tableLayoutPanel1.TabIndex = 9;
            // 
            // recommValueLabel
            // 
            this.recommValueLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.recommValueLabel.AutoEllipsis = true;
            this.recommValueLabel.AutoSize = true;
            this.recommValueLabel.Location = new System.Drawing.Point(105, 136);
            this.recommValueLabel.Name = "recommValueLabel_lngi";
            this.recommValueLabel.Size = new System.Drawing.Size(559, 13);
            this.recommValueLabel.TabIndex = 18;
            this.recommValueLabel.Text = "?";
            this.recommValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // recommLabel
            // 
            this.recommLabel.AutoSize = true;
            this.recommLabel.Location = new System.Drawing.Point(3, 136);
            this.recommLabel.Name = "recommLabel";
            this.recommLabel.Padding = new System.Windows.Forms.Padding(3);
            this.recommLabel.Size = new System.Drawing.Size(92, 32);
            this.recommLabel.TabIndex = 17;
            this.recommLabel.Text = "Recommended translations:";
            this.recommLabel.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 340);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(3);
            this.label3.Size = new System.Drawing.Size(82, 19);
            this.label3.TabIndex = 14;
            this.label3.Text = "Last Ref. Text:";
            // 
            // LocalRefTextEdit
            // 
            this.LocalRefTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LocalRefTextEdit.Location = new System.Drawing.Point(105, 343);
            this.LocalRefTextEdit.Name = "lngi_LocalRefTextEdit";
            this.LocalRefTextEdit.Properties.ReadOnly = true;
            this.LocalRefTextEdit.Size = new System.Drawing.Size(559, 132);
            this.LocalRefTextEdit.TabIndex = 1;
            this.LocalRefTextEdit.UseOptimizedRendering = true;
            this.LocalRefTextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LocalTextEdit_KeyDown);
            // 
            // refTextEdit
            // 
            this.refTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.refTextEdit.Location = new System.Drawing.Point(105, 3);
            this.refTextEdit.Name = "lngi_refTextEdit";
            this.refTextEdit.Properties.ReadOnly = true;
            this.refTextEdit.Size = new System.Drawing.Size(559, 130);
            this.refTextEdit.TabIndex = 2;
            this.refTextEdit.UseOptimizedRendering = true;
            this.refTextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LocalTextEdit_KeyDown);
            // 
            // LocalTextEdit
            // 
            this.LocalTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LocalTextEdit.Location = new System.Drawing.Point(105, 171);
            this.LocalTextEdit.Name = "lngi_LocalTextEdit";
            this.LocalTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.LocalTextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.LocalTextEdit.Size = new System.Drawing.Size(559, 131);
            this.LocalTextEdit.TabIndex = 0;
            this.LocalTextEdit.UseOptimizedRendering = true;
            this.LocalTextEdit.Properties.EditValueChanged += new System.EventHandler(this.LocalTextEdit_TextChanged);
            this.LocalTextEdit.Properties.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LocalTextEdit_KeyPress);
            this.LocalTextEdit.Properties.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LocalTextEdit_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(3);
            this.label1.Size = new System.Drawing.Size(90, 19);
            this.label1.TabIndex = 12;
            this.label1.Text = "Reference Text:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.validationPanel);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 171);
            this.panel2.Name = "panel2_lngi";
            this.panel2.Size = new System.Drawing.Size(96, 131);
            this.panel2.TabIndex = 15;
            // 
            // validationPanel
            // 
            this.validationPanel.Controls.Add(this.validationIcon);
            this.validationPanel.Controls.Add(this.validationLabel);
            this.validationPanel.Location = new System.Drawing.Point(1, 23);
            this.validationPanel.Name = "validationPanel_lngi";
            this.validationPanel.Size = new System.Drawing.Size(94, 85);
            this.validationPanel.TabIndex = 55;
            this.validationPanel.Visible = false;
            // 
            // validationIcon
            // 
            this.validationIcon.BackColor = System.Drawing.Color.Transparent;
            this.validationIcon.Image = IdPhotos.Properties.Resources.LanguageTranslation_Warning;
            this.validationIcon.Location = new System.Drawing.Point(25, 13);
            this.validationIcon.Name = "validationIcon_lngi";
            this.validationIcon.Size = new System.Drawing.Size(45, 39);
            this.validationIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.validationIcon.TabIndex = 54;
            this.validationIcon.TabStop = false;
            // 
            // validationLabel
            // 
            this.validationLabel.Font = new System.Drawing.Font(FontResources.FontNames.GetFontName("Segoe UI"), 8.25F, System.Drawing.FontStyle.Bold);
            this.validationLabel.ForeColor = System.Drawing.Color.Red;
            this.validationLabel.Location = new System.Drawing.Point(3, 55);
            this.validationLabel.Name = "validationLabel_lngi";
            this.validationLabel.Size = new System.Drawing.Size(90, 18);
            this.validationLabel.TabIndex = 5;
            this.validationLabel.Text = "?";
            this.validationLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1, 2);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(3);
            this.label2.Size = new System.Drawing.Size(86, 19);
            this.label2.TabIndex = 13;
            this.label2.Text = "Localized Text:";
            // 
            // obsoletePanel
            // 
            this.obsoletePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.obsoletePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.obsoletePanel.Controls.Add(this.keepObsoleteStatusCBox);
            this.obsoletePanel.Controls.Add(this.markAsTranslatedButton);
            this.obsoletePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.obsoletePanel.Location = new System.Drawing.Point(105, 308);
            this.obsoletePanel.Name = "obsoletePanel";
            this.obsoletePanel.Size = new System.Drawing.Size(559, 29);
            this.obsoletePanel.TabIndex = 16;
            this.obsoletePanel.Visible = false;
            // 
            // keepObsoleteStatusCBox
            // 
            this.keepObsoleteStatusCBox.AutoSize = true;
            this.keepObsoleteStatusCBox.Location = new System.Drawing.Point(6, 6);
            this.keepObsoleteStatusCBox.Name = "keepObsoleteStatusCBox";
            this.keepObsoleteStatusCBox.Size = new System.Drawing.Size(143, 17);
            this.keepObsoleteStatusCBox.TabIndex = 17;
            this.keepObsoleteStatusCBox.Text = "Keep \"OutOfDate\" status";
            this.keepObsoleteStatusCBox.UseVisualStyleBackColor = true;
            // 
            // markAsTranslatedButton
            // 
            this.markAsTranslatedButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.markAsTranslatedButton.TextColor = System.Drawing.Color.Empty;
            this.markAsTranslatedButton.BorderColor = System.Drawing.Color.Empty;
            this.markAsTranslatedButton.HoverColor = System.Drawing.Color.Empty;
            this.markAsTranslatedButton.Location = new System.Drawing.Point(430, 2);
            this.markAsTranslatedButton.Name = "markAsTranslatedButton";
            this.markAsTranslatedButton.Size = new System.Drawing.Size(124, 22);
            this.markAsTranslatedButton.TabIndex = 16;
            this.markAsTranslatedButton.Text = "Mark as Translated";
            this.markAsTranslatedButton.Click += new System.EventHandler(this.markAsTranslatedButton_Click);
            // 
            // functionPanel
            // 
            this.functionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.functionPanel.BackColor = System.Drawing.Color.Transparent;
            this.functionPanel.Controls.Add(this.label4);
            this.functionPanel.Controls.Add(this.stateLabel);
            this.functionPanel.Controls.Add(this.controlNavigator);
            this.functionPanel.Controls.Add(this.exitButton);
            this.functionPanel.Location = new System.Drawing.Point(109, 490);
            this.functionPanel.Name = "functionPanel";
            this.functionPanel.Size = new System.Drawing.Size(551, 29);
            this.functionPanel.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font(FontResources.FontNames.GetFontName("Segoe UI"), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(184, 9);
            this.label4.Name = "label4_lngi";
            this.label4.Size = new System.Drawing.Size(36, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "State:";
            // 
            // stateLabel
            // 
            this.stateLabel.AutoSize = true;
            this.stateLabel.Font = new System.Drawing.Font(FontResources.FontNames.GetFontName("Segoe UI"), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.stateLabel.ForeColor = System.Drawing.Color.Black;
            this.stateLabel.Location = new System.Drawing.Point(227, 9);
            this.stateLabel.Name = "stateLabel";
            this.stateLabel.Size = new System.Drawing.Size(60, 13);
            this.stateLabel.TabIndex = 4;
            this.stateLabel.Text = "Translated";
            // 
            // controlNavigator
            // 
            this.controlNavigator.Buttons.Append.Visible = false;
            this.controlNavigator.Buttons.CancelEdit.Visible = false;
            this.controlNavigator.Buttons.Edit.Visible = false;
            this.controlNavigator.Buttons.EndEdit.Visible = false;
            this.controlNavigator.Buttons.First.Visible = false;
            this.controlNavigator.Buttons.Last.Visible = false;
            this.controlNavigator.Buttons.NextPage.Visible = false;
            this.controlNavigator.Buttons.PrevPage.Visible = false;
            this.controlNavigator.Buttons.Remove.Visible = false;
            this.controlNavigator.Location = new System.Drawing.Point(1, 2);
            this.controlNavigator.Name = "controlNavigator";
            this.controlNavigator.Size = new System.Drawing.Size(173, 26);
            this.controlNavigator.TabIndex = 3;
            this.controlNavigator.Text = "controlNavigator1";
            this.controlNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.End;
            // 
            // exitButton
            // 
            this.exitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.exitButton.TextColor = System.Drawing.Color.Empty;
            this.exitButton.BorderColor = System.Drawing.Color.Empty;
            this.exitButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.exitButton.HoverColor = System.Drawing.Color.Empty;
            this.exitButton.Location = new System.Drawing.Point(456, 1);
            this.exitButton.Name = "exitButton";
            this.exitButton.Size = new System.Drawing.Size(95, 26);
            this.exitButton.TabIndex = 0;
            this.exitButton.Text = "Exit";
            this.exitButton.Click += new System.EventHandler(this.exitButton_Click);
            // 
            // mainPanel
            // 
            this.mainPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainPanel.SetBorderColor(System.Drawing.Color.Gray);
            this.mainPanel.BorderLineStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.mainPanel.Controls.Add(this.tableLayoutPanel1);
            this.mainPanel.Location = new System.Drawing.Point(4, 3);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Padding = new System.Windows.Forms.Padding(1);
            this.mainPanel.Size = new System.Drawing.Size(669, 480);
            this.mainPanel.TabIndex = 12;
            // 
            // TranslationForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.GetFontName("Segoe UI"), 8.25F);
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.exitButton;
            this.ClientSize = new System.Drawing.Size(678, 529);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.functionPanel);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LanguageTranslationForm";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LocalRefTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.refTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LocalTextEdit.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.validationPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.validationIcon)).EndInit();
            this.obsoletePanel.ResumeLayout(false);
            this.obsoletePanel.PerformLayout();
            this.functionPanel.ResumeLayout(false);
            this.functionPanel.PerformLayout();
            this.mainPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
