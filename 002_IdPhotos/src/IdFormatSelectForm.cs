using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IdPhotos.Documents;

namespace IdPhotos
{
    /// <summary>
    /// The document format chooser the photo window pops up (smallest version: a search box over
    /// the formats of IdCollection; the docs part owns the full chooser in IdPhotos/IdFormatSelectForm.cs).
    /// Choosing a format raises OdIdFormatSelectClose with it and closes the form.
    /// </summary>
    public class IdFormatSelectForm : Form
    {
        public delegate void IdFormatSelectCloseDelegate(DialogResult result, IdSpecification idSpec);

        private readonly TextBox searchBox;
        private readonly ListBox idListBox;

        public string CurrentSearch
        {
            get { return this.searchBox.Text; }
        }

        public IdSpecification IdSpec { get; private set; }

        public event IdFormatSelectCloseDelegate OdIdFormatSelectClose;

        public IdFormatSelectForm()
        {
            this.Text = "ID format";
            this.searchBox = new TextBox { Dock = DockStyle.Top, Name = "searchBox" };
            this.idListBox = new ListBox { Dock = DockStyle.Fill, Name = "idListBox", IntegralHeight = false };
            this.idListBox.Format += (s, e) => e.Value = ((IdSpecification)e.ListItem).CountryCodeDisplayNameAndSize;
            this.Controls.Add(this.idListBox);
            this.Controls.Add(this.searchBox);
            this.searchBox.TextChanged += (s, e) => this.fillList(this.searchBox.Text);
            this.idListBox.DoubleClick += (s, e) => this.Choose(this.idListBox.SelectedItem as IdSpecification);
            this.idListBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) this.Choose(this.idListBox.SelectedItem as IdSpecification); };
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
        }

        private void fillList(string search)
        {
            this.idListBox.BeginUpdate();
            this.idListBox.Items.Clear();
            if (IdCollection.Instance != null)
            {
                string[] words = (search ?? "").ToLowerInvariant().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (IdSpecification spec in IdCollection.Instance.Where(s => words.All(w => s.DocumentSearchableName.Contains(w))))
                    this.idListBox.Items.Add(spec);
            }
            this.idListBox.EndUpdate();
        }

        /// <summary>Takes the format as chosen: tells the listeners, then closes.</summary>
        public void Choose(IdSpecification idSpec)
        {
            if (idSpec == null)
                return;
            if (this.OdIdFormatSelectClose != null)
                this.OdIdFormatSelectClose(DialogResult.OK, idSpec);
            this.IdSpec = idSpec;
            this.Close();
        }

        /// <summary>Places the chooser at the left of the given bounds and lists the formats matching search.</summary>
        public void Popup(Rectangle rect, string search = null)
        {
            this.Bounds = new Rectangle(rect.X, rect.Y + 49, 387, Math.Max(180, rect.Height - 49));
            this.searchBox.Text = search ?? "";
            this.fillList(search);
        }
    }
}
