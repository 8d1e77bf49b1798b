using System.Drawing;
using System.Windows.Forms;

namespace IdPhotos.Dialogs
{
    /// <summary>
    /// Service menu: lists the texts a window shows (each control's name and text), the data its
    /// translation works on.
    /// </summary>
    public class ShowLanguageData : Form
    {
        private readonly ListView list = new ListView();

        public ShowLanguageData()
        {
            Text = "Language data";
            Size = new Size(600, 500);
            StartPosition = FormStartPosition.CenterParent;
            list.Dock = DockStyle.Fill;
            list.View = View.Details;
            list.FullRowSelect = true;
            list.Columns.Add("Control", 220);
            list.Columns.Add("Text", 340);
            Controls.Add(list);
        }

        /// <summary>
        /// The window whose texts are listed (the main window when no photo window is open).
        /// </summary>
        public Control MasterControl { get; set; }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            addTexts(MasterControl ?? Owner ?? (Control)MainForm.Instance);
        }

        private void addTexts(Control control)
        {
            if (control == null)
                return;
            if (!string.IsNullOrEmpty(control.Text))
                list.Items.Add(new ListViewItem(new[] { control.Name, control.Text }));
            foreach (Control child in control.Controls)
                addTexts(child);
        }
    }
}
