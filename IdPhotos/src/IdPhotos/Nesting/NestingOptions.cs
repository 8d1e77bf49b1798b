using System;
using System.IO;
using System.Windows.Forms;

namespace IdPhotos.Nesting
{
    /// <summary>
    /// New template of the templates page: its name, its code and its page size. The template
    /// goes to the group "name(code)".
    /// </summary>
    public class NestingOptions : Form
    {
        public string templateName;
        public string templateCode;
        public GroupNestingOptions templateOptions;

        private readonly TextBox nameTextBox = new TextBox();
        private readonly TextBox codeTextBox = new TextBox();
        /// <summary>
        /// Sizes are in millimetres, limited to 10–1000, with 102 by 152 as the start values.
        /// </summary>
        private readonly NumericUpDown widthUpDown = new NumericUpDown { Minimum = 10, Maximum = 1000, Value = 102 };
        private readonly NumericUpDown heightUpDown = new NumericUpDown { Minimum = 10, Maximum = 1000, Value = 152 };

        /// <summary>The name proposed is the first "layoutN" without a file in the folder.</summary>
        public NestingOptions(string folder)
        {
            // Counts up from 1 until a number has no file. With layout1.xml and layout2.xml
            // present, it proposes layout3. If layout2.xml is missing, that gap is filled first.
            int n = 1;
            while (File.Exists(Path.Combine(folder, "layout" + n + ".xml")))
                n++;
            nameTextBox.Text = "layout" + n;
            codeTextBox.Text = "1";
            Text = "Layout";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(300, 170);
            string[] labels = { "Name", "Code", "Width (mm)", "Height (mm)" };
            Control[] edits = { nameTextBox, codeTextBox, widthUpDown, heightUpDown };
            for (int i = 0; i < edits.Length; i++)
            {
                Controls.Add(new Label { Text = labels[i], Left = 10, Top = 13 + i * 30, Width = 90 });
                edits[i].SetBounds(110, 10 + i * 30, 180, 22);
                Controls.Add(edits[i]);
            }
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 130, Top = 135 };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 215, Top = 135 };
            ok.Click += ok_Click;
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>
        /// The three fields stay null unless OK is clicked. Name and code are trimmed, and an empty
        /// one is accepted as it is.
        /// </summary>
        private void ok_Click(object sender, EventArgs e)
        {
            templateName = nameTextBox.Text.Trim();
            templateCode = codeTextBox.Text.Trim();
            // For example, name "layout3" and code "1" give the group "layout3(1)".
            templateOptions = new GroupNestingOptions { groupName = templateName + "(" + templateCode + ")", pageWidth = widthUpDown.Value, pageHeight = heightUpDown.Value };
        }
    }
}
