/*
 * Child form that shows a given string in a memo editor filling the whole form, with the given
 * title as its caption. Through IChildInterface it always asks for the context panel to be hidden,
 * its language and refresh hooks do nothing, and ChildEndResize resizes it from the last
 * main-window size stored in Kit.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IdPhotos
{
    public class TextChildForm : XtraForm, IChildInterface
    {
        private bool isResizing;

        private IContainer components;

        private MemoEdit memoEdit_lngi;

        public bool HideContextPanel
        {
            get
            {
                return true;
            }
            private set
            {
            }
        }

        public TextChildForm(string title, string content)
        {
            this.InitializeComponent();
            base.DoubleBuffered = true;
            base.Text = title;
            this.memoEdit_lngi.Text = content;
        }

        public void ChildEndResize()
        {
            this.isResizing = true;
            // A 1200×800 main window gives 920×710; the result is then limited by MinimumSize
            // (235×200) and MaximumSize (1190×996).
            base.Size = new System.Drawing.Size(Kit.lastWindowWidth - 280, Kit.lastWindowHeight - 90);
            this.isResizing = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (!disposing)
            {
                base.Dispose(disposing);
            }
            else
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
                base.Dispose(disposing);
            }
        }

        private void InitializeComponent()
        {
            this.memoEdit_lngi = new MemoEdit();
            this.memoEdit_lngi.Properties.BeginInit();
            base.SuspendLayout();
            this.memoEdit_lngi.Dock = DockStyle.Fill;
            this.memoEdit_lngi.EditValue = "";
            this.memoEdit_lngi.Location = new System.Drawing.Point(0, 0);
            this.memoEdit_lngi.Name = "memoEdit_lngi";
            this.memoEdit_lngi.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.memoEdit_lngi.Size = new System.Drawing.Size(284, 261);
            this.memoEdit_lngi.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(284, 261);
            base.Controls.Add(this.memoEdit_lngi);
            this.MaximumSize = new System.Drawing.Size(1190, 996);
            this.MinimumSize = new System.Drawing.Size(235, 200);
            base.Name = "TextChildForm";
            this.Text = "TextChildForm";
            this.memoEdit_lngi.Properties.EndInit();
            base.ResumeLayout(false);
        }

        public void LanguageChanged()
        {
        }

        public void RefreshAllData()
        {
        }
    }
}
