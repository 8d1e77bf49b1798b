/*
 * Lets the user keep an ordered list of group sizes written as "WxH" and see how the program's
 * print formats fall into them. The add, remove and move buttons change only the text entries.
 * Nothing is parsed until the check button calls LoadFormatGroups, which turns the entries into
 * FormatGroup sizes and appends the "No Group" catch-all. The check then takes the distinct sizes
 * from IdCollection.Instance and keeps the non-pixel ones in formatDimensions. It assigns each
 * size to the first fitting group in a dictionary keyed by group name, then writes the results
 * group by group into the right-hand list and the total into the label.
 */
using DevExpress.XtraEditors;
using MelnoLia.Units;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace IdPhotos.Dialogs
{
    /// <summary>
    /// Sorts every non-pixel print format into the first group in the user's list that it fits, in
    /// either orientation. The order of the list therefore sets each group's priority.
    /// </summary>
    public partial class FormatGroupHelperForm : XtraForm
    {
        /// <summary>
        /// Holds the group entries as plain strings. The move and load code cast every item to
        /// string, so only text should be added here.
        /// </summary>
        private ListBoxControl groupsListBoxControl;
        private ListBoxControl formatsListBoxControl;
        private TextEdit groupTextEdit;
        private SimpleButton addSimpleButton;
        private SimpleButton removeSimpleButton;
        private SimpleButton upSimpleButton;
        private SimpleButton downSimpleButton;
        private SimpleButton checkSimpleButton;
        private LabelControl groupsLabelControl;
        private LabelControl formatsLabelControl;
        private System.ComponentModel.IContainer components = null;

        public FormatGroupHelperForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The text is stored unchecked. It is parsed as "WxH" only when the check runs.
        /// </summary>
        private void addSimpleButton_Click(object a, EventArgs b)
        {
            // Empty text is added as well, and the next check then throws on it because it has no
            // "x".
            groupsListBoxControl.Items.Add(groupTextEdit.Text);
        }

        private void removeSimpleButton_Click(object a, EventArgs b)
        {
            groupsListBoxControl.Items.Remove(groupsListBoxControl.SelectedItem);
        }

        /// <summary>
        /// Swaps the selected entry with the one above it by rebuilding the item list. For example,
        /// selecting index 2 in [a,b,c] gives [a,c,b].
        /// </summary>
        private void upSimpleButton_Click(object a, EventArgs b)
        {
            int selectedIndex = groupsListBoxControl.SelectedIndex;
            // Does nothing when the first entry is selected or nothing is selected (index -1).
            bool flag = selectedIndex >= 1;
            if (flag)
            {
                // The items are copied out first because the list box is cleared before they are
                // added back in the new order.
                List<string> list = new List<string>();
                foreach (object obj in groupsListBoxControl.Items)
                {
                    string item = (string)obj;
                    list.Add(item);
                }
                groupsListBoxControl.Items.Clear();
                for (int i = 0; i < list.Count; i++)
                {
                    // Entries outside the swapped pair keep their positions.
                    bool flag2 = i < selectedIndex - 1 || i > selectedIndex;
                    if (flag2)
                    {
                        groupsListBoxControl.Items.Add(list[i]);
                    }
                    // At i = selectedIndex - 1 the selected entry is written, and at i =
                    // selectedIndex the entry that was above it, so the swap happens in one pass.
                    bool flag3 = i == selectedIndex - 1;
                    if (flag3)
                    {
                        groupsListBoxControl.Items.Add(list[selectedIndex]);
                    }
                    bool flag4 = i == selectedIndex;
                    if (flag4)
                    {
                        groupsListBoxControl.Items.Add(list[selectedIndex - 1]);
                    }
                }
                // Keeps the moved entry selected so repeated clicks keep moving it.
                groupsListBoxControl.SelectedIndex = selectedIndex - 1;
            }
        }

        /// <summary>
        /// Swaps the selected entry with the one below it, mirroring the move up.
        /// </summary>
        private void downSimpleButton_Click(object a, EventArgs b)
        {
            int selectedIndex = groupsListBoxControl.SelectedIndex;
            // Skips when nothing is selected or the last entry is selected, because there is no
            // entry below to swap with.
            bool flag = selectedIndex < 0 || selectedIndex > groupsListBoxControl.ItemCount - 2;
            if (!flag)
            {
                List<string> list = new List<string>();
                foreach (object obj in groupsListBoxControl.Items)
                {
                    string item = (string)obj;
                    list.Add(item);
                }
                groupsListBoxControl.Items.Clear();
                for (int i = 0; i < list.Count; i++)
                {
                    // For example, selecting index 0 in [a,b,c] writes b at i = 0 and a at i = 1,
                    // giving [b,a,c]. The ItemCount - 2 check above stops index 2 of three, where
                    // selectedIndex + 1 would be out of range.
                    bool flag2 = i < selectedIndex || i > selectedIndex + 1;
                    if (flag2)
                    {
                        groupsListBoxControl.Items.Add(list[i]);
                    }
                    bool flag3 = i == selectedIndex;
                    if (flag3)
                    {
                        groupsListBoxControl.Items.Add(list[selectedIndex + 1]);
                    }
                    bool flag4 = i == selectedIndex + 1;
                    if (flag4)
                    {
                        groupsListBoxControl.Items.Add(list[selectedIndex]);
                    }
                }
                groupsListBoxControl.SelectedIndex = selectedIndex + 1;
            }
        }

        /// <summary>
        /// Rebuilds the groups from the list text. Each entry is split at its first lowercase "x":
        /// "110x70" gives width 110 and height 70. Text without an "x", or with non-numeric parts,
        /// throws while parsing.
        /// </summary>
        private void LoadFormatGroups()
        {
            // Clearing first lets the check run repeatedly without stacking groups from earlier
            // runs.
            formatGroups.Clear();
            foreach (object obj in groupsListBoxControl.Items)
            {
                string text = (string)obj;
                // int.Parse accepts surrounding whitespace, so "110 x 70" still parses, while
                // "110X70" has no lowercase x and throws.
                string filename = text.Substring(0, text.IndexOf("x"));
                string text2 = text.Substring(text.IndexOf("x") + 1);
                List<FormatGroup> groups = formatGroups;
                FormatGroup item = new FormatGroup
                {
                    Width = int.Parse(filename),
                    Height = int.Parse(text2),
                    GroupName = text
                };
                // GroupName keeps the whole entry text, and the check uses it as the key to
                // collect and print that group's formats.
                groups.Add(item);
            }
            // The catch-all group always comes last. Its 0x0 size only takes 0x0 formats, and the
            // fallback below collects everything else under the same name.
            FormatGroup item2 = new FormatGroup
            {
                GroupName = "No Group",
                Width = 0,
                Height = 0
            };
            formatGroups.Add(item2);
        }

        private void checkSimpleButton_Click(object a, EventArgs b)
        {
            // If an entry fails to parse, the handler stops here, and the formats list still shows
            // the previous run's results because it is cleared only further down.
            LoadFormatGroups();
            // Distinct width/height pairs, so formats that share a size are listed and counted
            // once.
            var list = IdPhotos.Documents.IdCollection.Instance.Select(format => new
            {
                format.Size.Width,
                format.Size.Height
            }).Distinct().ToList();
            // Reset on each check so that sizes from a previous run are not counted again.
            formatDimensions.Clear();
            foreach (var anonymousType in list)
            {
                // Only the width's unit is tested. Pixel sizes have no physical size to compare
                // against millimetre groups.
                bool flag = anonymousType.Width.Unit.Kind != UnitKind.Pixel;
                if (flag)
                {
                    formatDimensions.Add(new FormatGroupHelperForm.FormatDimensions
                    {
                        Width = anonymousType.Width,
                        Height = anonymousType.Height
                    });
                }
            }
            // Only groups that receive at least one format get a key, which is how empty groups
            // produce no output below.
            Dictionary<string, List<FormatGroupHelperForm.FormatDimensions>> dictionary = new Dictionary<string, List<FormatGroupHelperForm.FormatDimensions>>();
            foreach (FormatGroupHelperForm.FormatDimensions dimensions in formatDimensions)
            {
                // Set when some group in the list, the 0x0 catch-all included, has taken this
                // format.
                bool flag2 = false;
                foreach (FormatGroup formatGroupItem in formatGroups)
                {
                    // A format fits when both sides are within the group's size either as given or
                    // rotated. For example, 70x100 fits group 110x70 rotated but not group 60x90.
                    // Sides are compared as whole millimetres.
                    bool flag3 = (formatGroupItem.Width < dimensions.GetWidthMm() || formatGroupItem.Height < dimensions.GetHeightMm()) && (formatGroupItem.Height < dimensions.GetWidthMm() || formatGroupItem.Width < dimensions.GetHeightMm());
                    // Equal sides count as fitting. With the preset list, a 35x45 format fails
                    // 30x30 both ways and then lands in group 35x45.
                    if (!flag3)
                    {
                        List<FormatGroupHelperForm.FormatDimensions> list2;
                        if (dictionary.TryGetValue(formatGroupItem.GroupName, out list2))
                        {
                            list2.Add(dimensions);
                        }
                        else
                        {
                            List<FormatGroupHelperForm.FormatDimensions> list3 = new List<FormatGroupHelperForm.FormatDimensions>();
                            list3.Add(dimensions);
                            dictionary.Add(formatGroupItem.GroupName, list3);
                        }
                        flag2 = true;
                        // The first matching group wins, so a format is never listed under a
                        // later, larger group.
                        break;
                    }
                }
                // Reached only when no group accepted the format. The "No Group" key matches the
                // catch-all's name, so the output loop prints these formats in the catch-all's
                // last position.
                bool flag4 = !flag2;
                if (flag4)
                {
                    List<FormatGroupHelperForm.FormatDimensions> list4;
                    if (dictionary.TryGetValue("No Group", out list4))
                    {
                        list4.Add(dimensions);
                    }
                    else
                    {
                        List<FormatGroupHelperForm.FormatDimensions> list5 = new List<FormatGroupHelperForm.FormatDimensions>();
                        list5.Add(dimensions);
                        dictionary.Add("No Group", list5);
                    }
                }
            }
            // Output follows the group order. Groups with no formats produce no lines, and each
            // non-empty group ends with a separator showing its count.
            formatsListBoxControl.Items.Clear();
            // Running total of format lines across all groups, shown in the label at the end.
            int num = 0;
            foreach (FormatGroup formatGroupItem2 in formatGroups)
            {
                List<FormatGroupHelperForm.FormatDimensions> list6;
                if (dictionary.TryGetValue(formatGroupItem2.GroupName, out list6))
                {
                    foreach (FormatGroupHelperForm.FormatDimensions dimensions2 in list6)
                    {
                        // Shows the rounded millimetre values, not the format's own units.
                        string item = string.Format("Group: {0} -> Format: {1}x{2}", formatGroupItem2.GroupName, dimensions2.GetWidthMm(), dimensions2.GetHeightMm());
                        formatsListBoxControl.Items.Add(item);
                        num++;
                    }
                    // The separator carries the group's own count. For example, a group holding
                    // three formats ends with a separator showing 3.
                    formatsListBoxControl.Items.Add(string.Format("------------- {0} ------------", list6.Count));
                }
            }
            // Counts only format lines, not separator lines.
            formatsLabelControl.Text = "Formats: " + num.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and the nine preset groups. The presets are not sorted by size: a
        /// 70x100 format fits 110x70 rotated, so it never reaches the later 89x127.
        /// </summary>
        private void InitializeComponent()
        {
            groupsListBoxControl = new ListBoxControl();
            formatsListBoxControl = new ListBoxControl();
            groupTextEdit = new TextEdit();
            addSimpleButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            removeSimpleButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            upSimpleButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            downSimpleButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            checkSimpleButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            groupsLabelControl = new LabelControl();
            formatsLabelControl = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)groupsListBoxControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)formatsListBoxControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupTextEdit.Properties).BeginInit();
            SuspendLayout();
            // 
            // groupsListBoxControl
            // 
            groupsListBoxControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            groupsListBoxControl.Items.AddRange(new object[] { "30x30", "35x45", "37x52", "45x65", "50x50", "60x90", "110x70", "89x127", "102x152" });
            groupsListBoxControl.Location = new System.Drawing.Point(12, 28);
            groupsListBoxControl.Name = "listBoxControl1";
            groupsListBoxControl.Size = new System.Drawing.Size(210, 251);
            groupsListBoxControl.TabIndex = 0;
            // 
            // formatsListBoxControl
            // 
            formatsListBoxControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            formatsListBoxControl.Location = new System.Drawing.Point(228, 28);
            formatsListBoxControl.Name = "listBoxControl2";
            formatsListBoxControl.Size = new System.Drawing.Size(299, 338);
            formatsListBoxControl.TabIndex = 0;
            // 
            // groupTextEdit
            // 
            groupTextEdit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            groupTextEdit.Location = new System.Drawing.Point(84, 286);
            groupTextEdit.Name = "textEdit1";
            groupTextEdit.Size = new System.Drawing.Size(138, 20);
            groupTextEdit.TabIndex = 1;
            // 
            // addSimpleButton
            // 
            addSimpleButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            addSimpleButton.Location = new System.Drawing.Point(12, 285);
            addSimpleButton.Name = "addSimpleButton";
            addSimpleButton.Size = new System.Drawing.Size(66, 23);
            addSimpleButton.TabIndex = 2;
            addSimpleButton.Text = "Add";
            addSimpleButton.Click += new EventHandler(addSimpleButton_Click);
            // 
            // removeSimpleButton
            // 
            removeSimpleButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            removeSimpleButton.Location = new System.Drawing.Point(12, 314);
            removeSimpleButton.Name = "removeSimpleButton";
            removeSimpleButton.Size = new System.Drawing.Size(66, 23);
            removeSimpleButton.TabIndex = 3;
            removeSimpleButton.Text = "Remove";
            removeSimpleButton.Click += new EventHandler(removeSimpleButton_Click);
            // 
            // upSimpleButton
            // 
            upSimpleButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            upSimpleButton.Location = new System.Drawing.Point(84, 314);
            upSimpleButton.Name = "upSimpleButton";
            upSimpleButton.Size = new System.Drawing.Size(66, 23);
            upSimpleButton.TabIndex = 3;
            upSimpleButton.Text = "Move Up";
            upSimpleButton.Click += new EventHandler(upSimpleButton_Click);
            // 
            // downSimpleButton
            // 
            downSimpleButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            downSimpleButton.Location = new System.Drawing.Point(156, 314);
            downSimpleButton.Name = "downSimpleButton";
            downSimpleButton.Size = new System.Drawing.Size(66, 23);
            downSimpleButton.TabIndex = 3;
            downSimpleButton.Text = "Move Down";
            downSimpleButton.Click += new EventHandler(downSimpleButton_Click);
            // 
            // checkSimpleButton
            // 
            checkSimpleButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            checkSimpleButton.Location = new System.Drawing.Point(12, 343);
            checkSimpleButton.Name = "checkSimpleButton";
            checkSimpleButton.Size = new System.Drawing.Size(210, 23);
            checkSimpleButton.TabIndex = 3;
            checkSimpleButton.Text = "Check all formats";
            checkSimpleButton.Click += new EventHandler(checkSimpleButton_Click);
            // 
            // groupsLabelControl
            // 
            groupsLabelControl.Location = new System.Drawing.Point(15, 12);
            groupsLabelControl.Name = "labelControl1";
            groupsLabelControl.Size = new System.Drawing.Size(34, 13);
            groupsLabelControl.TabIndex = 4;
            groupsLabelControl.Text = "Groups";
            // 
            // formatsLabelControl
            // 
            formatsLabelControl.Location = new System.Drawing.Point(228, 9);
            formatsLabelControl.Name = "labelControl2";
            formatsLabelControl.Size = new System.Drawing.Size(39, 13);
            formatsLabelControl.TabIndex = 4;
            formatsLabelControl.Text = "Formats";
            // 
            // FormatGroupHelperForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(539, 373);
            Controls.Add(formatsLabelControl);
            Controls.Add(groupsLabelControl);
            Controls.Add(downSimpleButton);
            Controls.Add(checkSimpleButton);
            Controls.Add(upSimpleButton);
            Controls.Add(removeSimpleButton);
            Controls.Add(addSimpleButton);
            Controls.Add(groupTextEdit);
            Controls.Add(formatsListBoxControl);
            Controls.Add(groupsListBoxControl);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormatsGroupHelperForm";
            Text = "Formats group helper";
            ((System.ComponentModel.ISupportInitialize)groupsListBoxControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)formatsListBoxControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupTextEdit.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Rebuilt by LoadFormatGroups on every check, with the catch-all as the last element.
        /// </summary>
        private readonly List<FormatGroupHelperForm.FormatGroup> formatGroups = new List<FormatGroupHelperForm.FormatGroup>();

        /// <summary>
        /// The non-pixel format sizes of the current check, in the order Distinct returned them.
        /// </summary>
        private List<FormatGroupHelperForm.FormatDimensions> formatDimensions = new List<FormatGroupHelperForm.FormatDimensions>();

        /// <summary>
        /// One group size in whole millimetres, compared against the rounded format sides.
        /// </summary>
        private class FormatGroup
        {
            public int Width;

            public int Height;

            public string GroupName;
        }

        /// <summary>
        /// One distinct format size, kept in its original units until it is compared or printed.
        /// </summary>
        private class FormatDimensions
        {
            public UnitValue Width;

            public UnitValue Height;

            /// <summary>
            /// Converts to millimetres and rounds to a whole number to match the integer group
            /// sizes.
            /// </summary>
            public int GetWidthMm()
            {
                UnitValue unitValue = Width.ConvertTo(MelnoLia.Units.Unit.Mm);
                return UnitValue.RoundToInt(unitValue.Value);
            }

            /// <summary>
            /// Same conversion as the width, so both sides are rounded the same way before they are
            /// compared.
            /// </summary>
            public int GetHeightMm()
            {
                UnitValue unitValue = Height.ConvertTo(MelnoLia.Units.Unit.Mm);
                return UnitValue.RoundToInt(unitValue.Value);
            }
        }

    }
}
