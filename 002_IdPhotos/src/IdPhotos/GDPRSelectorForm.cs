using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using SUP = MelnoLia.SystemUtilities.Platform;
using MelnoLia.DisplayUtilities;
using MelnoLia.SystemUtilities;
using MelnoLia.Controls;
using Language; using ExtensionHelpers;
using System.Runtime.CompilerServices;

namespace IdPhotos
{
    /// <summary>
    /// Window for choosing how data protection is handled. It offers enable, disable and expert
    /// buttons, each with its own label.
    /// </summary>
    public class GDPRSelectorForm : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components = null;
        private MelnoLia.Controls.TextLabel titleLabel;
        private Button askButton;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public GDPRSelectorForm()
        {
            // This builds the controls declared below, so it must run before any of them is
            // touched.
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void expertiseBtn_Click(object sender, EventArgs e)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
        }

        /// <summary>
        /// Every field below is created here. Reading a control before this call meets null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void InitializeComponent()
        {
        }

        private PictureBox pictureBox2;
        private Label gdprTitle;
        private MelnoLia.Controls.BorderedPanel borderedPanel3;
        private Label gdprMainInfoLabel_lngi;
        private MelnoLia.ExDevExpressControls.ExSimpleButton enableButton;
        private Label enableLabel;
        private MelnoLia.ExDevExpressControls.ExSimpleButton diableButton;
        private Label disableLabel;
        private Panel panel17;
        private MelnoLia.ExDevExpressControls.ExSimpleButton expertiseBtn;
        private Label expertiseLabel;
    }
}
