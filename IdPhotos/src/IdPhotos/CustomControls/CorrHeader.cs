/*
 * A WinForms user control that shows a single label, created in InitializeComponent, whose text
 * CaptionLabel reads back; it also holds a reset handler and disposes its designer container.
 */
using System;
using System.Windows.Forms;
using IdPhotos;

namespace IdPhotos.CustomControls
{    
    public class CorrHeader : UserControl
    {      
       private System.ComponentModel.IContainer components;
       private Label lngi_Label;
       private PictureBox topDivideLine;
       private EventHandler resetRequest;

        private void lngi_Label_DoubleClick(object sender, EventArgs e)
        {     
        }

        public CorrHeader()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Localizable(true) lets the forms designer keep a separate caption per culture in
        /// resources.
        /// </summary>
        [System.ComponentModel.DefaultValue(""),  System.ComponentModel.Localizable(true)]
        public string CaptionLabel
        {
            get { return lngi_Label.Text; }
            set
            {
            }
        }

        /// <summary>
        /// This is a plain delegate property, not an event, so assigning it replaces any earlier
        /// handler rather than adding one.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public EventHandler ResetRequest
        {
            get { return resetRequest; }
            set { resetRequest = value; }
        }        

        protected override void Dispose(bool disposing)
        {
            // The components container is freed only on an explicit Dispose and only when it
            // exists, since nothing here creates it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The label is created here, so the constructor must run this before CaptionLabel reads
        /// its Text.
        /// </summary>
        private void InitializeComponent()
        {
            this.lngi_Label = new Label();
            this.Controls.Add(this.lngi_Label);
        }
    }
}
