using DevExpress.XtraEditors.Controls;
using GalaSoft.MvvmLight.Messaging;
using IdPhotos.CalteLixService.EPhotoService;
using IdPhotos.CalteLixService.Exceptions;
using IdPhotos.CalteLixService.Interfaces;
using IdPhotos.HelperClasses;
using System.Windows.Forms;

namespace IdPhotos
{
    partial class CalteLixLoginForm
    {
        private bool pairStationCanClick;
        private bool loginButtonCanClick;
        private bool refreshStationButtonCanClick;
        private bool logoutButtonCanClick;

        private string cachedLng_NoLoginOrPasword;
        private string cachedLng_StationIsNotPaired;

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
            this.LoginPanel = new System.Windows.Forms.Panel();
            this.LoginButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.PasswordTextBox_lngi = new System.Windows.Forms.TextBox();
            this.LoginTextBox_lngi = new System.Windows.Forms.TextBox();
            this.PasswordLabel = new MelnoLia.Controls.TextLabel();
            this.LoginLabel = new MelnoLia.Controls.TextLabel();
            this.LoginTitle = new MelnoLia.Controls.TextLabel();
            this.spTitleLabel = new MelnoLia.Controls.TextLabel();
            this.StationPanel = new System.Windows.Forms.Panel();
            this.StationCardTitle_Label = new MelnoLia.Controls.TextLabel();
            this.RefreshStations_lngi = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.LogoutButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.stationListPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.providerInfo = new MelnoLia.Controls.TextLabel();
            this.stationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.stationGridModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.LoginPanel.SuspendLayout();
            this.StationPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stationGridModelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // LoginPanel
            //             
            this.LoginPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LoginPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.LoginPanel.Controls.Add(this.LoginButton);
            this.LoginPanel.Controls.Add(this.PasswordTextBox_lngi);
            this.LoginPanel.Controls.Add(this.LoginTextBox_lngi);
            this.LoginPanel.Controls.Add(this.PasswordLabel);
            this.LoginPanel.Controls.Add(this.LoginLabel);
            this.LoginPanel.Controls.Add(this.LoginTitle);
            this.LoginPanel.Controls.Add(this.spTitleLabel);
            this.LoginPanel.Controls.Add(this.StationPanel);
            this.LoginPanel.Location = new System.Drawing.Point(-5, -2);
            this.LoginPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.LoginPanel.Name = "LoginPanel";
            this.LoginPanel.Padding = new System.Windows.Forms.Padding(19, 18, 19, 18);
            this.LoginPanel.Size = new System.Drawing.Size(1062, 773);
            this.LoginPanel.TabIndex = 0;
            // 
            // LoginButton
            //             
            this.LoginButton.ColorStyle = MelnoLia.Settings.ExControlColor.Orange;
            this.LoginButton.Font = new System.Drawing.Font("Tahoma", 8F);
            this.LoginButton.Location = new System.Drawing.Point(597, 293);
            this.LoginButton.Margin = new System.Windows.Forms.Padding(9, 9, 9, 9);
            this.LoginButton.Name = "LoginButton";
            this.LoginButton.Size = new System.Drawing.Size(311, 58);
            this.LoginButton.TabIndex = 4;
            this.LoginButton.Text = "Login";
            this.LoginButton.Click += new System.EventHandler(this.LoginButton_Click);
            // 
            // PasswordTextBox_lngi
            //             
            this.PasswordTextBox_lngi.Location = new System.Drawing.Point(597, 222);
            this.PasswordTextBox_lngi.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.PasswordTextBox_lngi.Name = "PasswordTextBox_lngi";
            this.PasswordTextBox_lngi.PasswordChar = '*';
            this.PasswordTextBox_lngi.Size = new System.Drawing.Size(311, 27);
            this.PasswordTextBox_lngi.TabIndex = 3;
            // 
            // LoginTextBox_lngi
            //             
            this.LoginTextBox_lngi.Location = new System.Drawing.Point(597, 150);
            this.LoginTextBox_lngi.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.LoginTextBox_lngi.Name = "LoginTextBox_lngi";
            this.LoginTextBox_lngi.Size = new System.Drawing.Size(311, 27);
            this.LoginTextBox_lngi.TabIndex = 2;
            // 
            // PasswordLabel
            //             
            this.PasswordLabel.AutoSize = true;
            this.PasswordLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.PasswordLabel.Location = new System.Drawing.Point(347, 227);
            this.PasswordLabel.Margin = new System.Windows.Forms.Padding(19, 0, 19, 0);
            this.PasswordLabel.Name = "PasswordLabel";
            this.PasswordLabel.Size = new System.Drawing.Size(171, 21);
            this.PasswordLabel.TabIndex = 4;
            this.PasswordLabel.Text = "Stations Password";
            // 
            // LoginLabel
            //             
            this.LoginLabel.AutoSize = true;
            this.LoginLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.LoginLabel.Location = new System.Drawing.Point(347, 154);
            this.LoginLabel.Margin = new System.Windows.Forms.Padding(19, 0, 19, 0);
            this.LoginLabel.Name = "LoginLabel";
            this.LoginLabel.Size = new System.Drawing.Size(162, 21);
            this.LoginLabel.TabIndex = 3;
            this.LoginLabel.Text = "Town Hall ID No *";
            // 
            // LoginTitle
            //             
            this.LoginTitle.AutoSize = true;
            this.LoginTitle.Font = new System.Drawing.Font("Tahoma", 9F);
            this.LoginTitle.Location = new System.Drawing.Point(338, 57);
            this.LoginTitle.Margin = new System.Windows.Forms.Padding(19, 0, 19, 0);
            this.LoginTitle.Name = "LoginTitle";
            this.LoginTitle.Size = new System.Drawing.Size(525, 80);
            this.LoginTitle.TabIndex = 1;
            this.LoginTitle.Text = "Log in using your Town Hall\'s ID No and Password, to find available authorized pa" +
    "ir stations\r\n";
            // 
            // spTitleLabel
            //             
            this.spTitleLabel.AutoSize = true;
            this.spTitleLabel.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spTitleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(178)))), ((int)(((byte)(91)))));
            this.spTitleLabel.Location = new System.Drawing.Point(338, 18);
            this.spTitleLabel.Margin = new System.Windows.Forms.Padding(19, 0, 19, 0);
            this.spTitleLabel.Name = "spTitleLabel";
            this.spTitleLabel.Size = new System.Drawing.Size(250, 29);
            this.spTitleLabel.TabIndex = 0;
            this.spTitleLabel.Text = "Town Hall Authentication";
            // 
            // StationPanel
            //             
            this.StationPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.StationPanel.Controls.Add(this.StationCardTitle_Label);
            this.StationPanel.Controls.Add(this.RefreshStations_lngi);
            this.StationPanel.Controls.Add(this.LogoutButton);
            this.StationPanel.Controls.Add(this.stationListPanel);
            this.StationPanel.Location = new System.Drawing.Point(15, 368);
            this.StationPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.StationPanel.Name = "StationPanel";
            this.StationPanel.Size = new System.Drawing.Size(1039, 389);
            this.StationPanel.TabIndex = 5;
            // 
            // StationCardTitle_Label
            //             
            this.StationCardTitle_Label.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.StationCardTitle_Label.AutoSize = true;
            this.StationCardTitle_Label.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.StationCardTitle_Label.Location = new System.Drawing.Point(420, 0);
            this.StationCardTitle_Label.Margin = new System.Windows.Forms.Padding(19, 0, 19, 0);
            this.StationCardTitle_Label.Name = "StationCardTitle_Label";
            this.StationCardTitle_Label.Size = new System.Drawing.Size(212, 57);
            this.StationCardTitle_Label.TabIndex = 6;
            this.StationCardTitle_Label.Text = "Pair Station to Printer";
            this.StationCardTitle_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RefreshStations_lngi
            //             
            this.RefreshStations_lngi.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.RefreshStations_lngi.ColorStyle = MelnoLia.Settings.ExControlColor.RejaItem;
            this.RefreshStations_lngi.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.RefreshStations_lngi.Location = new System.Drawing.Point(408, 300);
            this.RefreshStations_lngi.Margin = new System.Windows.Forms.Padding(9, 9, 9, 9);
            this.RefreshStations_lngi.Name = "RefreshStations_lngi";
            this.RefreshStations_lngi.Size = new System.Drawing.Size(189, 58);
            this.RefreshStations_lngi.TabIndex = 10;
            this.RefreshStations_lngi.Text = "Refresh Stations";
            this.RefreshStations_lngi.Click += new System.EventHandler(this.RefreshStations_Click);
            // 
            // LogoutButton
            //             
            this.LogoutButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.LogoutButton.ColorStyle = MelnoLia.Settings.ExControlColor.Reja;
            this.LogoutButton.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.LogoutButton.Location = new System.Drawing.Point(414, 314);
            this.LogoutButton.Margin = new System.Windows.Forms.Padding(9, 9, 9, 9);
            this.LogoutButton.Name = "LogoutButton";
            this.LogoutButton.Size = new System.Drawing.Size(180, 58);
            this.LogoutButton.TabIndex = 5;
            this.LogoutButton.Text = "LogOut";
            this.LogoutButton.Click += new System.EventHandler(this.LogoutButton_Click_1);
            // 
            // stationListPanel
            //             
            this.stationListPanel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stationListPanel.AutoScroll = true;
            this.stationListPanel.BackColor = System.Drawing.Color.Transparent;
            this.stationListPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.stationListPanel.Location = new System.Drawing.Point(276, 80);
            this.stationListPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.stationListPanel.Name = "stationListPanel";
            this.stationListPanel.Size = new System.Drawing.Size(485, 291);
            this.stationListPanel.TabIndex = 9;
            this.stationListPanel.WrapContents = false;
            // 
            // providerInfo
            //  
            this.providerInfo.AutoSize = true;
            this.providerInfo.Location = new System.Drawing.Point(70, 619);
            this.providerInfo.Name = "providerInfo";
            this.providerInfo.Size = new System.Drawing.Size(82, 19);
            this.providerInfo.TabIndex = 7;
            this.providerInfo.Text = "projectName";
            // 
            // stationBindingSource
            //  
            this.stationBindingSource.DataSource = typeof(IdPhotos.CalteLixService.Interfaces.Station);
            // 
            // stationGridModelBindingSource
            //  
            this.stationGridModelBindingSource.DataSource = typeof(IdPhotos.HelperClasses.StationGridModel);
            // 
            // CalteLixLoginForm
            //         
            this.ClientSize = new System.Drawing.Size(1057, 771);
            this.Controls.Add(this.providerInfo);
            this.Controls.Add(this.LoginPanel);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "CalteLixLoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.LoginPanel.ResumeLayout(false);
            this.LoginPanel.PerformLayout();
            this.StationPanel.ResumeLayout(false);
            this.StationPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stationGridModelBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel LoginPanel;
        private MelnoLia.Controls.TextLabel spTitleLabel;
        private MelnoLia.Controls.TextLabel LoginTitle;
        private MelnoLia.Controls.TextLabel PasswordLabel;
        private MelnoLia.Controls.TextLabel LoginLabel;
        private System.Windows.Forms.TextBox PasswordTextBox_lngi;
        private System.Windows.Forms.TextBox LoginTextBox_lngi;
        private MelnoLia.ExDevExpressControls.ExSimpleButton LoginButton;
        private System.Windows.Forms.Panel StationPanel;
        private MelnoLia.Controls.TextLabel StationCardTitle_Label;
        private BindingSource stationBindingSource;
        private BindingSource stationGridModelBindingSource;
        private MelnoLia.ExDevExpressControls.ExSimpleButton RefreshStations_lngi;
        private MelnoLia.ExDevExpressControls.ExSimpleButton LogoutButton;
        private System.Windows.Forms.FlowLayoutPanel stationListPanel;
        private MelnoLia.Controls.TextLabel providerInfo;
    }
}
