/*
 * Edits one entry of a language resource at a time, following the focused row of a grid that lists
 * the resource. setCurrentItem reads the row's hidden index column and loads that item's English
 * text, local text and local reference into three memo boxes. It also counts already translated
 * items whose English text contains this one as suggestions, then validates. Typing in the local
 * text box writes straight back into the item and revalidates. The mark button sets the item's
 * status, exports the resource if anything changed and moves to the next row. The fields
 * currentItem, modified and lockEditValueChangedEvent carry state between these steps, and the
 * form acts as its navigator's target.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MelnoLia;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using MelnoLia.Controls;
using System.ComponentModel;
using static MelnoLia.LngResourceItem;

namespace IdPhotos
{
    public partial class LanguageTranslationForm : DevExpress.XtraEditors.XtraForm, DevExpress.XtraEditors.INavigatableControl
    {
        /// <summary>
        /// The item shown in the editors. acceptChangesInCurrentItem copies edits into it. It is
        /// null only until the constructor's first setCurrentItem call.
        /// </summary>
        private LngResourceItem currentItem;
        private GridView gridView;

        private TranslationStates translationState;
        /// <summary>
        /// Set by any edit or status change and cleared after each Export, so one mark or one exit
        /// writes the resource at most once.
        /// </summary>
        private bool modified;
        /// <summary>
        /// True only while setCurrentItem fills the editors, so loading an item is not taken as an
        /// edit.
        /// </summary>
        private bool lockEditValueChangedEvent;
        private LngResource resource;
        /// <summary>
        /// Local texts of translated items that match the current item, rebuilt on each
        /// setCurrentItem. It is null when nothing matches, and only its length is shown.
        /// </summary>
        private string[] recommendedTranslations;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.MemoEdit lngi_refTextEdit;
        private DevExpress.XtraEditors.MemoEdit lngi_LocalTextEdit;
        private DevExpress.XtraEditors.MemoEdit lngi_LocalRefTextEdit;
        private System.Windows.Forms.Panel functionPanel;
        private DevExpress.XtraEditors.ControlNavigator controlNavigator;
        private System.Windows.Forms.Label stateLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2_lngi;
        private System.Windows.Forms.Label validationLabel_lngi;
        private System.Windows.Forms.PictureBox validationIcon_lngi;
        private System.Windows.Forms.Panel validationPanel_lngi;
        private System.Windows.Forms.Panel obsoletePanel;
        private System.Windows.Forms.Label label4_lngi;
        private System.Windows.Forms.CheckBox keepObsoleteStatusCBox;
        private BorderedPanel mainPanel;
        private MelnoLia.ExDevExpressControls.ExSimpleButton exitButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton markAsTranslatedButton;
        private System.Windows.Forms.Label recommLabel;
        private System.Windows.Forms.Label recommValueLabel_lngi;

        /// <summary>
        /// The grid must already have a focused row whose hidden index column holds an int, because
        /// the first item loads from it immediately. Only the local text and local reference are
        /// editable; the English reference is read-only and shaded grey.
        /// </summary>
        public LanguageTranslationForm(GridView gridView, LngResource resource)
        {
            InitializeComponent();

            this.gridView = gridView;
            this.resource = resource;

            lngi_LocalRefTextEdit.Properties.ReadOnly = false;
            lngi_LocalTextEdit.Properties.ReadOnly = false;
            lngi_refTextEdit.Properties.ReadOnly = true;
            lngi_refTextEdit.BackColor = Color.LightGray;

            setCurrentItem(gridView.FocusedRowHandle);

            setUIColors();
        }

        /// <summary>
        /// Applies the configured title colour and gives both buttons the same six colour settings.
        /// </summary>
        private void setUIColors()
{
            LicenceFormHelper.SetLicenceFormTitleBackColor(this, IdPhotos.Properties.Settings.Default.TitleColor);
            mainPanel.BackColor = IdPhotos.Properties.Settings.Default.TitleColor;

            markAsTranslatedButton.ButtonColor = IdPhotos.Properties.Settings.Default.ButtonColor;
            markAsTranslatedButton.TextColor = IdPhotos.Properties.Settings.Default.TextColor;
            markAsTranslatedButton.ShadowColor = IdPhotos.Properties.Settings.Default.ShadowColor;
            markAsTranslatedButton.TextShadowColor = IdPhotos.Properties.Settings.Default.TextShadowColor;
            markAsTranslatedButton.MouseOverButtonColor = IdPhotos.Properties.Settings.Default.HoverButtonColor;
            markAsTranslatedButton.MouseOverTextColor = IdPhotos.Properties.Settings.Default.HoverTextColor;

            exitButton.ButtonColor = IdPhotos.Properties.Settings.Default.ButtonColor;
            exitButton.TextColor = IdPhotos.Properties.Settings.Default.TextColor;
            exitButton.ShadowColor = IdPhotos.Properties.Settings.Default.ShadowColor;
            exitButton.TextShadowColor = IdPhotos.Properties.Settings.Default.TextShadowColor;
            exitButton.MouseOverButtonColor = IdPhotos.Properties.Settings.Default.HoverButtonColor;
            exitButton.MouseOverTextColor = IdPhotos.Properties.Settings.Default.HoverTextColor;
        }

        /// <summary>
        /// Ignored while an item is loading. Otherwise every change marks the resource modified and
        /// copies both editors into the item, so the item changes as the user types, not only when
        /// it is marked.
        /// </summary>
        private void lngi_LocalTextEdit_Properties_EditValueChanged(object sender, EventArgs e)
        {
            if (lockEditValueChangedEvent)
            {
                return;
            }

            modified = true;
            acceptChangesInCurrentItem();
        }

        /// <summary>
        /// (char)ConsoleKey.Enter is '\r' (13), the character Enter produces. Marking it handled
        /// keeps a plain Enter from inserting a line break, while Shift+Enter gets through for an
        /// intended new line.
        /// </summary>
        private void lngi_LocalTextEdit_Properties_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == (char)ConsoleKey.Enter) && (Control.ModifierKeys == Keys.Shift))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = (e.KeyChar == (char)ConsoleKey.Enter);
            }
        }

        /// <summary>
        /// Ctrl+Enter acts like the mark button, but only while that button is enabled. Passing
        /// null is possible because that handler reads neither argument. ConsoleKey.UpArrow and
        /// DownArrow have the same codes as Keys.Up and Keys.Down (38 and 40). SuppressKeyPress
        /// stops the editor from also handling the key.
        /// </summary>
        private void lngi_LocalTextEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.Enter))
            {
                e.SuppressKeyPress = true;

                if (markAsTranslatedButton.Enabled == true)
                {
                    markAsTranslatedButton_Click(this, null);
                }
            }
            else if (e.KeyValue == Convert.ToInt32(ConsoleKey.UpArrow))
            {
                e.SuppressKeyPress = true;
                DoAction(NavigatorButtonType.Prev);
            }
            else if (e.KeyValue == Convert.ToInt32(ConsoleKey.DownArrow))
            {
                e.SuppressKeyPress = true;
                DoAction(NavigatorButtonType.Next);
            }
        }

        /// <summary>
        /// Shows the item's status and a verdict. Only an item that is not Undefined, NOK or OBS is
        /// checked by resource.validateItemAfterModify. Those three states show a fixed warning
        /// instead.
        /// </summary>
        private void performValidation()
        {
            string message = "OK";
            switch (currentItem.status)
            {
                case (LngResourceItem.TranslationStates.Undefined):
                    {
                        stateLabel.Text = "Undefined";
                        stateLabel.ForeColor = Color.Brown;
                        message = "Item is undefined";
                    }
                    break;
                case (LngResourceItem.TranslationStates.NOK):
                    {
                        stateLabel.Text = "Not Translated";
                        stateLabel.ForeColor = Color.Brown;
                        message = "Item is not translated";
                    }
                    break;
                case (LngResourceItem.TranslationStates.OBS):
                    {
                        stateLabel.Text = "Obsolete";
                        stateLabel.ForeColor = Color.Brown;
                        message = "Item is obsolete";
                    }
                    break;
                default:
                    {
                        stateLabel.Text = "Translated";
                        stateLabel.ForeColor = Color.Green;
                        message = resource.validateItemAfterModify(currentItem.index);
                    }
                    break;
            }

            // Exact, case-sensitive comparison. A check that returned "ok" would turn the panel
            // red and display "ok" in bold white.
            if (message == "OK")
            {
                validationPanel_lngi.BackColor = System.Drawing.Color.White;
                validationIcon_lngi.BackColor = System.Drawing.Color.White;
                validationIcon_lngi.Image = global::IdPhotos.Properties.Resources.Ok;
                validationLabel_lngi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                validationLabel_lngi.ForeColor = System.Drawing.Color.Gray;
                validationLabel_lngi.Text = "OK";
            }
            else
            {
                validationPanel_lngi.BackColor = System.Drawing.Color.Red;
                validationIcon_lngi.BackColor = System.Drawing.Color.Red;
                validationIcon_lngi.Image = global::IdPhotos.Properties.Resources.Warning;
                validationLabel_lngi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                validationLabel_lngi.ForeColor = System.Drawing.Color.White;
                validationLabel_lngi.Text = message;
            }
        }

        /// <summary>
        /// Copies both editable boxes into the current item, then refreshes the display. The item's
        /// status is not changed here.
        /// </summary>
        private void acceptChangesInCurrentItem()
        {
            currentItem.localText = lngi_LocalTextEdit.Text;
            currentItem.localReference = lngi_LocalRefTextEdit.Text;
            performValidation();
        }

        /// <summary>
        /// Saves the outgoing item before loading the new one, so moving between rows keeps edits.
        /// The resource index comes from the row's "Handle_Hidde" column and is cast to int. A null
        /// value or a value of another type throws.
        /// </summary>
        private void setCurrentItem(int currentGridHandle)
        {
            if (currentItem != null)
            {
                acceptChangesInCurrentItem();
                performValidation();
            }

            int currentItemIndex = (int)gridView.GetRowCellValue(currentGridHandle, "Handle_Hidde");
            currentItem = resource.GetItem(currentItemIndex);

            // The lock matters because the boxes are filled one by one. If the local text box's
            // change handler ran at the next lines, it would copy the previous item's local
            // reference, still in its box, into the new item.
            lockEditValueChangedEvent = true;

            lngi_refTextEdit.Text = currentItem.englishText;
            lngi_LocalTextEdit.Text = currentItem.localText;
            lngi_LocalRefTextEdit.Text = currentItem.localReference;
            lngi_LocalTextEdit.ForeColor = Color.Black;
            // Brown when the item reports no local reference defined, black otherwise.
            lngi_LocalRefTextEdit.ForeColor = (currentItem.isLocalReferenceDefined) ? Color.Black : Color.Brown;

            // set recommended translations

            recommendedTranslations = null;
            recommValueLabel_lngi.Text = "0 translations";

            recommLabel.Visible = false;
            recommValueLabel_lngi.Visible = false;

            // Both texts are reduced by makeComparable. The local text of every other item with
            // status OK whose reduced English text contains this one is then collected. For
            // example, "Open" matches OK items "Open file" and "Reopen", and the label reads "2
            // translations".
            string currentItemText = makeComparable(currentItem.englishText);

            // Skipped for null or empty text, and for text made only of brackets or placeholders,
            // such as "{0}", which reduces to empty. The suggestion labels then stay hidden.
            if (!string.IsNullOrEmpty(currentItemText))
            {
                for (int n = 0; n < resource.Count; n++)
                {
                    if (n != currentItemIndex)
                    {
                        LngResourceItem item = resource.GetItem(n);

                        if (item.status == LngResourceItem.TranslationStates.OK)
                        {
                            // Regex.Escape turns the text into a literal pattern, so this is a
                            // plain substring test. A null English text is compared as empty and
                            // cannot match a non-empty pattern.
                            if (Regex.IsMatch(makeComparable(item.englishText) ?? "", Regex.Escape(currentItemText)))
                            {
                                if (recommendedTranslations == null)
                                {
                                    recommendedTranslations = new string[] { item.localText };
                                }
                                else
                                {
                                    // The array grows by one element per match, keeping matches in
                                    // resource order.
                                    string[] tmp = new string[recommendedTranslations.Length + 1];
                                    recommendedTranslations.CopyTo(tmp, 0);
                                    tmp[recommendedTranslations.Length] = item.localText;
                                    recommendedTranslations = tmp;
                                }
                            }
                        }
                    }
                }

                if (recommendedTranslations != null)
                {
                    recommValueLabel_lngi.Text = recommendedTranslations.Length.ToString() + " translations";

                    recommLabel.Visible = true;
                    recommValueLabel_lngi.Visible = true;
                }
            }

            translationState = currentItem.status;

            // An Undefined item's box is cleared while the lock still holds, so the stored
            // localText is untouched. The empty text reaches the item only at the next
            // acceptChangesInCurrentItem, for example when leaving the row. The obsolete box is
            // ticked only for OBS.
            switch (translationState)
            {
                case (TranslationStates.OK): keepObsoleteStatusCBox.Checked = false; break;
                case (TranslationStates.NOK): keepObsoleteStatusCBox.Checked = false; break;
                case (TranslationStates.Undefined):
                    lngi_LocalTextEdit.Text = "";
                    keepObsoleteStatusCBox.Checked = false;
                    break;
                case (TranslationStates.OBS): keepObsoleteStatusCBox.Checked = true; break;
            }

            // Unlocked before validating so that later typing is recorded again.
            lockEditValueChangedEvent = false;
            performValidation();
        }

        /// <summary>
        /// Returns null for null. Bracketed parts are removed before placeholders, and only
        /// {digits} counts as a placeholder, so "{name}" stays. For example, "Delete [b]{0}[/b]
        /// items\r\n" becomes "Delete  items".
        /// </summary>
        private static string makeComparable(string text)
        {
            if (text != null)
            {
                text = text.Replace("\r\n", "");
                text = text.Replace("\n", "");
                text = Regex.Replace(text, @"\[[^\]]*\]", "");
                text = Regex.Replace(text, @"\{\d+\}", "");
            }

            return text;
        }

        /// <summary>
        /// Saves the editors first, then sets the status. Empty local text makes the item
        /// Undefined, and a ticked obsolete box makes it OBS. Otherwise the item becomes OK only if
        /// the resource check returns "OK"; a failing check leaves the status unchanged. After an
        /// export if needed, the grid moves one row down, or a message appears on the last row.
        /// </summary>
        private void markAsTranslatedButton_Click(object sender, EventArgs e)
        {
            acceptChangesInCurrentItem();

            // This is the current item's index as long as rows change only through DoAction, which
            // reloads currentItem on every move.
            int currentIndex = (int)gridView.GetRowCellValue(gridView.FocusedRowHandle, "Handle_Hidde");

            if (lngi_LocalTextEdit.Text == "")
            {
                resource.GetItem(currentIndex).status = TranslationStates.Undefined;
                modified = true;
            }
            else if (keepObsoleteStatusCBox.Checked)
            {
                currentItem.status = TranslationStates.OBS;
                modified = true;
            }
            else
            {
                if (resource.validateItemAfterModify(currentIndex) == "OK")
                {
                    resource.setStatusOK(currentIndex);
                    modified = true;
                }
            }

            if (modified)
            {
                resource.Export();
                modified = false;
            }

            // DataRowCount - 1 is the last data row's handle. For example, with 10 rows, handle 9
            // shows the message instead of moving.
            if (gridView.FocusedRowHandle != gridView.DataRowCount - 1)
            {
                DoAction(NavigatorButtonType.Next);
            }
            else
            {
                SimpleMessageForm messageForm = new SimpleMessageForm();
                messageForm.ShowDialog();
            }
        }

        /// <summary>
        /// Typing has already copied edits into the item, so this export also keeps text entered
        /// after the last mark.
        /// </summary>
        private void exitButton_Click(object sender, EventArgs e)
        {
            if (modified)
            {
                resource.Export();
                modified = false;
            }

            Close();
        }

        #region INavigatableControl Members

        /// <summary>
        /// Attaches this form to its own navigator control; the owner argument is not used.
        /// </summary>
        public void AddNavigator(DevExpress.XtraEditors.INavigatorOwner owner)
        {
            controlNavigator.NavigatableControl = this;
        }

        /// <summary>
        /// Only Next and Prev move the grid. Any other type just reloads the focused row.
        /// setCurrentItem saves the outgoing item before loading, and at either end of the grid the
        /// same item is reloaded.
        /// </summary>
        public void DoAction(NavigatorButtonType type)
        {
            switch (type)
            {
                case NavigatorButtonType.Next:
                    gridView.MoveNext();
                    break;
                case NavigatorButtonType.Prev:
                    gridView.MovePrev();
                    break;
            }

            setCurrentItem(gridView.FocusedRowHandle);
        }

        /// <summary>
        /// Next and Prev always report enabled, even at the ends of the grid. Every other button
        /// type is disabled.
        /// </summary>
        public bool IsActionEnabled(NavigatorButtonType type)
        {
            bool result = false;
            switch (type)
            {
                case NavigatorButtonType.Next:
                    result = true;
                    break;
                case NavigatorButtonType.Prev:
                    result = true;
                    break;
            }

            return result;
        }

        public int Position
        {
            get { return 0; }
        }

        public int RecordCount
        {
            get { return 0; }
        }

        public void RemoveNavigator(DevExpress.XtraEditors.INavigatorOwner owner)
        {
            controlNavigator.NavigatableControl = null;
        }
        #endregion

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets the
        /// base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
