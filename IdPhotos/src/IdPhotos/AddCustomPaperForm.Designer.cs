using DevExpress.XtraBars;
using IdPhotos.CustomControls;
using System.Drawing;
using System.Windows.Forms;

namespace IdPhotos
{
    partial class AddCustomPaperForm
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
            this.paperCreator = new PaperCreator();
            this.SuspendLayout();
            // 
            // paperCreator
            //             
            this.paperCreator.Location = new System.Drawing.Point(7, 4);
            this.paperCreator.Name = "paperCreator";
            this.paperCreator.Size = new System.Drawing.Size(568, 391);
            this.paperCreator.TabIndex = 8;
            // 
            // AddCustomPaperForm
            //
            this.Controls.Add(this.paperCreator);
            this.Name = "AddCustomPaperForm";
            this.ShowIcon = false;
            this.Text = "AddCustomPaperForm";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        #endregion

        private PaperCreator paperCreator;
    }
}
