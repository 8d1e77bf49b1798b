/*
 * Lets the user edit the translations of a grid's resource items one row at a time, starting from
 * the first selected row. Moving to another row, by the navigator, by PageUp or PageDown, by "Mark
 * as Translated" or by Exit, first writes back any edits through SaveDataRow. Line breaks are
 * shown with a visible mark that is stripped again before saving. For each row, other entries
 * whose reference text matches after normalizing offer their translations as suggestions, which F1
 * to F12 insert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using MelnoLia;

namespace LanguageTranslation
{
    public partial class TranslationForm : XtraForm, INavigatableControl
    {
        #region Variables
        /// <summary>
        /// Shown in front of each CRLF in the editors and inserted on Enter; SaveDataRow removes
        /// every occurrence before storing the text.
        /// </summary>
        private const string LineBreakMark = "¶";
        private LngResourceItem m_dr;
        private GridView m_data;
        LngResourceItem.TranslationStates m_state;
        /// <summary>
        /// True while SetLinePosition loads a row's texts, so that LocalTextEdit_TextChanged does
        /// not treat loading as a user edit.
        /// </summary>
        private bool m_dataChanging;
        /// <summary>
        /// Set by an edit or by "Mark as Translated"; SaveDataRow writes to the item only when it
        /// is set, and loading a row clears it.
        /// </summary>
        private bool m_lineChanged;
        LngResource m_languageData; 
        /// <summary>
        /// Rebuilt for each row; the entry at index i is bound to key F(i+1).
        /// </summary>
        private string[] m_recommendedVaules;
        #endregion

        #region Constructor and Deconstractor
        
        /// <summary>
        /// m_languageData must be set before SetLinePosition, which builds the suggestions from it;
        /// GetSelectedRows()[0] requires at least one selected row.
        /// </summary>
        public TranslationForm(GridView data, LngResource languageData)
        {
            m_dataChanging = false;
            components = null;
            m_languageData = languageData;
            InitializeComponent();
            InitializeThemeColor();
            keepObsoleteStatusCBox.Checked = AppSettings.GetKeepObsoleteStatus();
            m_data = data;
            controlNavigator.NavigatableControl = this;
            SetLinePosition(data.GetSelectedRows()[0]);
        } 
        #endregion

        #region Methods
        private void InitializeThemeColor()
        {
            MelnoLia.LngProvider.AddLngForm(this);
            this.BackColor = Appearance.BackColor;
            this.mainPanel.BackColor = Appearance.BackColor;
            this.mainPanel.SetBorderColor(System.Drawing.Color.Gray);
            this.functionPanel.BackColor = Appearance.BackColor;
            this.label4.ForeColor = ForeColor;
        }

        private void LocalTextEdit_TextChanged(object sender, EventArgs e)
        {
            if (!m_dataChanging)
            {
                // A non-empty text counts as Translated and an empty one as Untranslated, unless
                // the row is out of date and the keep box is checked. The "* " prefix marks an
                // unsaved change.
                m_state = LocalTextEdit.Text.Length > 0 ? LngResourceItem.TranslationStates.Translated : LngResourceItem.TranslationStates.Untranslated;
                if (obsoletePanel.Visible && keepObsoleteStatusCBox.Checked)
                {
                    m_state = LngResourceItem.TranslationStates.OutOfDate;
                }
                ValidateTranslation();
                m_lineChanged = true;
                stateLabel.Text = "* " + m_state.ToString();
            }
        }

        private void LocalTextEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Inserts the mark at the caret and moves the caret past it. Because e.Handled stays
            // false, the memo still handles Enter, so the line break follows the mark. For
            // example, "ab" with the caret at 1 becomes "a¶b" with the caret at 2.
            if (e.KeyChar == '\r')
            {
                int selectionStart = LocalTextEdit.SelectionStart;
                int selectionLength = LocalTextEdit.SelectionLength;
                string text = LocalTextEdit.Text.Insert(selectionStart, LineBreakMark);
                LocalTextEdit.Text = text;
                LocalTextEdit.SelectionStart = selectionStart + 1;
                LocalTextEdit.SelectionLength = selectionLength;
            }
        }

        private void LocalTextEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // With Ctrl held, copies the local text of the row that is current after the move.
            if (e.KeyCode == Keys.Prior)
            {
                this.DoAction(NavigatorButtonType.Prev);
                if (e.Control && !string.IsNullOrEmpty(m_dr.LocalText))
                {
                    Clipboard.SetText(m_dr.LocalText);
                }
            }
            if (e.KeyCode == Keys.Next)
            {
                this.DoAction(NavigatorButtonType.Next);
                if (e.Control && !string.IsNullOrEmpty(m_dr.LocalText))
                {
                    Clipboard.SetText(m_dr.LocalText);
                }
            }
            // F1 maps to index 0. F3 gives index 2 and is used only when there are at least three
            // suggestions. Setting Text raises TextChanged, so the state is updated.
            if ((int)e.KeyCode >= (int)Keys.F1 && (int)e.KeyCode <= (int)Keys.F12)
            {
                int fNumber = (int)e.KeyCode - (int)Keys.F1;//The number of F**
                if (fNumber < m_recommendedVaules.Length)
                {
                    LocalTextEdit.Text = m_recommendedVaules[fNumber];
                }
            }
        }

        private void ValidateTranslation()
        {
            if (m_dr != null)
            {
                // Both texts still contain the line-break marks at this point.
                if (LngLocalTextValidator.Validate(this.refTextEdit.Text, this.LocalTextEdit.Text) == LngLocalTextValidator.Results.OK)
                {
                    validationPanel.Visible = false;
                }
                else
                {
                    this.validationLabel.Text = LngLocalTextValidator.Validate(this.refTextEdit.Text, this.LocalTextEdit.Text).ToString();
                    validationPanel.Visible = true;
                }
            }
        }

        private void SaveDataRow()
        {
            // The timestamp uses the sortable "s" format, yyyy-MM-ddTHH:mm:ss. LocalRefText
            // records the reference text the translation now matches. It stays unchanged while an
            // out-of-date row keeps its status.
            if (this.m_lineChanged)
            {
                string localText = LocalTextEdit.Text;
                localText = localText.Replace(LineBreakMark, string.Empty);
                m_dr.LocalText = localText;
                m_dr.LocalTimestamp = DateTime.Now.ToString("s");
                if (!obsoletePanel.Visible || !keepObsoleteStatusCBox.Checked)
                {
                    m_dr.LocalRefText = m_dr.RefText;
                }
            }
        }

        #endregion

        #region Implemented Methods

        #region INavigatableControl Members
        public void AddNavigator(INavigatorOwner navigatorOwner)
        {

        }

        public void RemoveNavigator(INavigatorOwner navigatorOwner)
        {

        }

        /// <summary>
        /// Position and RecordCount come straight from the grid, so the navigator's state follows
        /// the grid's focus.
        /// </summary>
        public int Position
        {
            get { return m_data.FocusedRowHandle; }
        }

        public int RecordCount
        {
            get { return m_data.DataRowCount; }
        }
        #endregion

        #region INavigatorButtonManager Members

        public void DoAction(NavigatorButtonType type)
        {
            //Save the changes before switching
            this.SaveDataRow();
            if (IsActionEnabled(type))
            {
                if (type == NavigatorButtonType.Next)
                {
                    SetLinePosition(m_data.FocusedRowHandle + 1);

                }
                if (type == NavigatorButtonType.Prev)
                {
                    SetLinePosition(m_data.FocusedRowHandle - 1);

                }
            }
        }

        public bool IsActionEnabled(NavigatorButtonType type)
        {
            if (type == NavigatorButtonType.Next)
            {
                // With 10 rows, handle 9 disables Next and handle 0 disables Prev.
                return m_data.FocusedRowHandle < m_data.DataRowCount - 1;
            }
            else if (type == NavigatorButtonType.Prev)
            {
                return m_data.FocusedRowHandle > 0;
            }
            else
            {
                return true;
            }

        }
        #endregion

        #endregion

        #region Private Methods
        private void SetLinePosition(int rowHandle)
        {
            LngResourceItem drv = m_data.GetRow(rowHandle) as LngResourceItem;
            // If the handle yields no LngResourceItem, the current row and all fields stay as they
            // were.
            if (drv != null)
            {
                m_data.FocusedRowHandle = rowHandle;
                m_dr = drv;
                m_state = m_dr.TranslationState;
                // Set before the editors are filled so their change events are ignored.
                m_dataChanging = true;
                this.Text = m_dr.Section + " -> " + m_dr.ID;
                this.refTextEdit.Text = m_dr.RefText.Replace("\r\n", LineBreakMark + "\r\n");
                this.LocalTextEdit.Text = (m_dr.LocalText ?? "").Replace("\r\n", LineBreakMark + "\r\n");
                this.LocalRefTextEdit.Text = (m_dr.LocalRefText ?? "").Replace("\r\n", LineBreakMark + "\r\n");
                ValidateTranslation();
                m_dataChanging = false;
                m_lineChanged = false;
                this.stateLabel.Text = m_state.ToString();

                this.controlNavigator.Refresh();
                // The keep-status panel appears only for out-of-date rows, and both the state rule
                // and SaveDataRow check its visibility.
                obsoletePanel.Visible = (m_state == LngResourceItem.TranslationStates.OutOfDate);
                // Collects the distinct local texts of other entries with a state other than
                // Untranslated whose normalized reference text equals this row's.
                m_recommendedVaules = ((IEnumerable<LngResourceItem>)m_languageData.Items).Where(IsRecommendationCandidate).Select(item => item.LocalText).Distinct().ToArray();
                if (m_recommendedVaules.Length != 0)
                {
                    this.recommLabel.Visible = true;
                    this.recommValueLabel.Visible = true;
                    string displayRecommVaules = string.Empty;
                    for (int i = 0; i < m_recommendedVaules.Length; i++)
                    {
                        // Each line reads, for example, "[F1]  text", matching the key handled in
                        // LocalTextEdit_KeyDown.
                        displayRecommVaules += string.Format("[F{0}]  {1}\r\n", i + 1, m_recommendedVaules[i]);
                    }
                    this.recommValueLabel.Text = displayRecommVaules;
                }
                else
                {
                    this.recommLabel.Visible = false;
                    this.recommValueLabel.Visible = false;
                }
            }
        }

        private bool IsRecommendationCandidate(LngResourceItem entry) 
        { 
            // The current item is excluded so that it never suggests its own translation.
            return entry.TranslationState != LngResourceItem.TranslationStates.Untranslated && !entry.Equals(m_dr) && NormalizeText(entry.RefText) == NormalizeText(m_dr.RefText); 
        }

        private static string NormalizeText(string text) 
        { 
            // Trims the listed characters from both ends only, then uppercases. For example,
            // "Save..." and "save" both become "SAVE", while "Sa.ve" keeps its inner dot.
            string result = text.Trim(new char[] { ' ', '.', ',', ';', '!', '…', '\r', '\n' }).ToUpper(); 
            return result; 
        }
        #endregion
        #region Control Events
        private void markAsTranslatedButton_Click(object sender, EventArgs e)
        {
            // The keep box is unchecked during the move, so SaveDataRow updates LocalRefText and
            // the state text shows Translated. The user's choice is restored afterwards.
            this.m_lineChanged = true;
            this.stateLabel.Text = "* " + LngResourceItem.TranslationStates.Translated.ToString();
            bool keepObsolete = keepObsoleteStatusCBox.Checked;
            keepObsoleteStatusCBox.Checked = false;
            this.DoAction(NavigatorButtonType.Next);
            keepObsoleteStatusCBox.Checked = keepObsolete;
        }
        private void exitButton_Click(object sender, EventArgs e)
        {
            // Saves the current row; the button's DialogResult OK then closes the form.
            this.SaveDataRow();// save the changes before saying good bye to users
        } 
        #endregion
    }
}
