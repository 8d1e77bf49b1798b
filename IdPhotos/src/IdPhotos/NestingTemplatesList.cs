/*
 * Lists NestingObject templates in a DevExpress list box and reports user actions to its owner
 * through three events. Four buttons start hidden and are labelled, placed along the bottom edge
 * and shown whenever the control receives focus. Selection changes and Edit clicks pass the
 * current selection to ChangeSelection and EditItem; Delete removes the template's file and group
 * entry before raising DeleteItem. Colour properties keep their values in private fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdPhotos.Nesting;
using MelnoLia.ExDevExpressControls;

namespace IdPhotos
{
    public partial class NestingTemplatesList : UserControl
    {
        /// <summary>
        /// Static, so one value is shared by every instance; it starts at 1, one above the
        /// per-instance counter's starting 0.
        /// </summary>
        public static int GlobalLastModifyTick = 1;
        int localLastModifyTick = 0;
        string selFileName;
        string sourceDirectory;

        string sizeText;
        string printerText;
        string defPrinterText;

        #region -------- Events ---------

        ////////////////////////////////////////////// Events definitions
        public event ChangeSelectionEvent ChangeSelection;
        public event OperationEvent DeleteItem;
        public event OperationEvent EditItem;

        Color backgroundColor;
        Color selectedMainText;
        Color selectedAddText;
        Color noSelectedMainText;
        Color noSelectedAddText;
        Color divideLineColor;

        #endregion

        private IContainer components = null;
        public ListBoxControl TemplatesListBox;
        private ExSimpleButton editButton;
        private ExSimpleButton deleteButton;
        private ExSimpleButton upButton;
        private ExSimpleButton downButton;

        public NestingTemplatesList()
        {
            InitializeComponent();
        }

        private void TemplatesListBox_MeasureItem(Object sender, MeasureItemEventArgs e)
        {

        }

        private void TemplatesListBox_DrawItem(Object sender, ListBoxDrawItemEventArgs e)
        {

        }

        private void TemplatesListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeSelection?.Invoke(SelectedItem);
        }

        private void editButton_Click(object sender, EventArgs e)
        {
            EditItem?.Invoke(SelectedItem);
        }

        /// <summary>The template's file is deleted and taken out of its group; the owner then reloads the list.</summary>
        private void deleteButton_Click(object sender, EventArgs e)
        {
            NestingObject nobj = SelectedItem;
            // With nothing selected, no file or group entry is touched and DeleteItem is not
            // raised.
            if (nobj == null)
                return;
            // The file is removed only while the Templates collection is loaded; the group removal
            // below runs either way.
            if (NestingTemplates.Templates != null)
                NestingTemplates.Delete(nobj.SourceFileName);
            PhotoService.RemoveFromGroup(nobj.GroupName, nobj.SourceFileName);
            // Raised only after both removals, with the removed object as its argument.
            DeleteItem?.Invoke(nobj);
        }

        private void upButton_Click(object sender, EventArgs e)
        {
        }

        private void downButton_Click(object sender, EventArgs e)
        {
        }


        #region -------- User operations ---------

        /// <summary>
        /// Refresh list with a new group data
        /// </summary>
        public void RefreshList(NestingGroup group, string selFileName, bool moveSelElemToBegin)
        {
        }

        public void SelectItemByFileName(string fileName)
        {
        }

        #endregion

        public NestingObject SelectedItem
        {
            // The as cast yields null both when nothing is selected and when the entry is of
            // another type, so callers must check for null.
            get { return TemplatesListBox.SelectedItem as NestingObject; }
        }

        private void NestingTemplatesList_Enter(object sender, EventArgs e)
        {
            // The buttons are laid out here rather than at construction, so their row uses the
            // control's height at the moment of entry.
            ShowFunctionButtons();
        }

        void ShowFunctionButtons()
        {
            // The two arrays are parallel: the button and the text at the same index belong
            // together.
            ExSimpleButton[] buttons = { editButton, deleteButton, upButton, downButton };
            string[] texts = { "Edit", "Delete", "Up", "Down" };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Text = texts[i];
                // Each button is 60 wide at x = i * 62, giving x = 0, 62, 124, 186 with 2-pixel
                // gaps; y = Height - 26 puts the 26-high row on the bottom edge, so a control 200
                // high places it at y = 174.
                buttons[i].SetBounds(i * 62, Height - 26, 60, 26);
                buttons[i].Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                buttons[i].Visible = true;
                buttons[i].BringToFront();
            }
        }

        public System.Drawing.Color BackgroundColor
        {
            get { return backgroundColor; }
            set
            {
                if (backgroundColor != value)
                {
                    backgroundColor = value;
                }
            }
        }
        public System.Drawing.Color SelectedMainText
        {
            get { return selectedMainText; }
            set
            {
                if (selectedMainText != value)
                {
                    selectedMainText = value;
                }
            }
        }
        public System.Drawing.Color SelectedAddText
        {
            get { return selectedAddText; }
            set
            {
                if (selectedAddText != value)
                {
                    selectedAddText = value;
                }
            }
        }
        public System.Drawing.Color NoSelectedMainText
        {
            get { return noSelectedMainText; }
            set
            {
                if (noSelectedMainText != value)
                {
                    noSelectedMainText = value;
                }
            }
        }
        public System.Drawing.Color NoSelectedAddText
        {
            get { return noSelectedAddText; }
            set
            {
                if (noSelectedAddText != value)
                {
                    noSelectedAddText = value;
                }
            }
        }
        public System.Drawing.Color DivideLineColor
        {
            get { return divideLineColor; }
            set
            {
                if (divideLineColor != value)
                {
                    divideLineColor = value;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit Dispose, not from a finalizer;
            // base.Dispose then releases the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the list box and the four hidden buttons and wires their events. The buttons are
        /// added before the list box, which places them above it in z-order, and
        /// ResumeLayout(false) ends setup without forcing an immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.TemplatesListBox = new ListBoxControl();
            this.editButton = new ExSimpleButton();
            this.deleteButton = new ExSimpleButton();
            this.upButton = new ExSimpleButton();
            this.downButton = new ExSimpleButton();
            ((ISupportInitialize)(this.TemplatesListBox)).BeginInit();
            this.SuspendLayout();
            // 
            // TemplatesListBox
            // 
            this.TemplatesListBox.Dock = DockStyle.Fill;
            this.TemplatesListBox.Name = "TemplatesListBox";
            this.TemplatesListBox.MeasureItem += new MeasureItemEventHandler(this.TemplatesListBox_MeasureItem);
            this.TemplatesListBox.DrawItem += new ListBoxDrawItemEventHandler(this.TemplatesListBox_DrawItem);
            this.TemplatesListBox.SelectedIndexChanged += new EventHandler(this.TemplatesListBox_SelectedIndexChanged);
            // 
            // editButton
            // 
            this.editButton.Name = "editButton";
            this.editButton.Visible = false;
            this.editButton.Click += new EventHandler(this.editButton_Click);
            // 
            // deleteButton
            // 
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Visible = false;
            this.deleteButton.Click += new EventHandler(this.deleteButton_Click);
            // 
            // upButton
            // 
            this.upButton.Name = "upButton";
            this.upButton.Visible = false;
            this.upButton.Click += new EventHandler(this.upButton_Click);
            // 
            // downButton
            // 
            this.downButton.Name = "downButton";
            this.downButton.Visible = false;
            this.downButton.Click += new EventHandler(this.downButton_Click);
            // 
            // NestingTemplatesList
            // 
            this.Controls.Add(this.editButton);
            this.Controls.Add(this.deleteButton);
            this.Controls.Add(this.upButton);
            this.Controls.Add(this.downButton);
            this.Controls.Add(this.TemplatesListBox);
            this.Name = "NestingTemplatesList";
            this.Enter += new EventHandler(this.NestingTemplatesList_Enter);
            ((ISupportInitialize)(this.TemplatesListBox)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Both delegates receive the selected NestingObject, which can be null for ChangeSelection
        /// and EditItem but never for DeleteItem.
        /// </summary>
        public delegate void ChangeSelectionEvent(NestingObject nobj);
        public delegate void OperationEvent(NestingObject nobj);

    }
}
