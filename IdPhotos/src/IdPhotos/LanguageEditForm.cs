/*
 * Shows a language resource's texts in a grid and lets the user review, translate, save, remove
 * and export them. The constructors pick the resource held in currentLanguage, and the file-based
 * one also prepares fileLanguage for the Edit switch. The grid, the two read-only memo boxes and
 * the translation window all work through one binding source, which a timer points at
 * currentLanguage.Items shortly after opening. Save and remove change which language is current
 * across the program. Auto-translate fills gaps from texts already translated elsewhere in the
 * same resource.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MainForms;
using MelnoLia;

namespace IdPhotos
{
    /// <summary>
    /// Language Editor
    /// </summary>
    public partial class LanguageEditForm : XtraForm, IChildForm
    {
        /// <summary>
        /// The resource every action reads and writes; until the timer tick it is not yet bound to
        /// the grid.
        /// </summary>
        private LngResource currentLanguage;
        /// <summary>
        /// Set only by the file-based constructor; Edit compares against it and swaps it in.
        /// </summary>
        private LngResource fileLanguage;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn sectionGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn itemGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn refTextGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn stateGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn localTextGridColumn;
        private System.Windows.Forms.BindingSource languageItemBindingSource;
        private DevExpress.XtraEditors.MemoEdit lngi_refTextEdit;
        private DevExpress.XtraEditors.MemoEdit lngi_LocalTextEdit;
        private DevExpress.XtraEditors.LabelControl refTextlabel;
        private DevExpress.XtraEditors.LabelControl localizedLabel;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.SaveFileDialog saveLanguageDlg;
        private System.Windows.Forms.SaveFileDialog exportINIDlg;
        private DevExpress.XtraGrid.Columns.GridColumn colInconsistencyCheckAsString;
        private MelnoLia.ExDevExpressControls.ExSimpleButton saveButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton removeButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton exportToINIFile;
        private MelnoLia.ExDevExpressControls.ExSimpleButton autoTranslateButton;
        private DevExpress.XtraGrid.Columns.GridColumn colLocalTimestamp_lngi;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Default constructor
        /// </summary>
        public LanguageEditForm() : this(null, false)
        {
        }

        /// <summary>
        /// Parametrized constructor
        /// </summary>
        /// <param name="InLanguage">If null new Language will be created</param>
        /// <param name="InFilterRequiresTranslation">Filter untranslated or out of date text</param>
        public LanguageEditForm(LngResource InLanguage, bool InFilterRequiresTranslation)
        {
            InitializeComponent();
            SetupLayout();

            // A resource that reports IsNew is set aside like null and replaced by a fresh one.
            // Remove stays disabled because there is no file to delete yet; a successful save
            // enables it.
            if (InLanguage == null || InLanguage.IsNew())// New Language
            {
                Text = "New\r\nLanguage Editor";
                currentLanguage = Lng.CreateNewResource();
                removeButton.Enabled = false;
            }
            else
            {
                Text = InLanguage.DisplayName + "\r\nLanguage Editor";
                currentLanguage = InLanguage;
            }


            if (InFilterRequiresTranslation)
            {
                string FilterExpression;
                // The filter compares strings because the state column binds
                // TranslationStateAsString; the enum names give "[TranslationStateAsString] =
                // 'Untranslated' Or [TranslationStateAsString] = 'OutOfDate'".
                FilterExpression = string.Format("[TranslationStateAsString] = '{0}' Or [TranslationStateAsString] = '{1}'",
                                                 LngResourceItem.TranslationStates.Untranslated.ToString(),
                                                 LngResourceItem.TranslationStates.OutOfDate.ToString());
                gridView2.ActiveFilterString = FilterExpression;
            }
        }

        /// <summary>
        /// As the main window opens it, with the language of the given file: the editor starts on
        /// a new language; setting Edit turns it to the file's language.
        /// </summary>
        public LanguageEditForm(string cultureCode, System.Globalization.CultureInfo uiCulture, string lsdFileName, string genFolderOfLanguageFiles) : this(null, false)
        {
            // A resource already loaded for the culture code wins; only when that lookup yields
            // null is the file loaded. A resource that still reports IsNew gets the file name
            // attached. Because this constructor chains with null, currentLanguage stays a fresh
            // resource until Edit is set to true.
            fileLanguage = LngProvider.ResourceByCultureCode(cultureCode) ?? LngResource.LoadFromFile(lsdFileName);
            if (fileLanguage.IsNew())
                fileLanguage.SetFile(lsdFileName);
            saveLanguageDlg.InitialDirectory = genFolderOfLanguageFiles;
        }

        public bool Edit
        {
            // Reference comparison, so it is true only after the setter has swapped fileLanguage
            // in.
            get { return currentLanguage == fileLanguage; }
            set
            {
                // False changes nothing. Set it before the timer tick, since the tick binds
                // whatever currentLanguage holds at that moment.
                if (value)
                {
                    currentLanguage = fileLanguage;
                    Text = currentLanguage.DisplayName + "\r\nLanguage Editor";
                    removeButton.Enabled = true;
                }
            }
        }

        /// <summary>The reference language the edited one is translated from.</summary>
        public LngResource MasterResource { get; set; }

        /// <summary>
        /// Setup visual properties like colors, fonts from central themes manager
        /// </summary>
        private void SetupLayout()
        {
            // Set all colors
            BackColor = Appearance.BackColor;

            // Runs after InitializeComponent, so these values replace the designer colours. The
            // read-only memos then blend into the form background.
            lngi_LocalTextEdit.Properties.AppearanceReadOnly.ForeColor = Properties.Settings.Default.TextColor;
            lngi_LocalTextEdit.Properties.AppearanceReadOnly.BackColor = Appearance.BackColor;

            lngi_refTextEdit.Properties.AppearanceReadOnly.ForeColor = Properties.Settings.Default.TextColor;
            lngi_refTextEdit.Properties.AppearanceReadOnly.BackColor = Appearance.BackColor;
        }

        /// <summary>
        /// Timer tick event - draw main window of language editor.
        /// Whole language translation data can be quite large so in order to speed opening on the window JIT on the frequently used combination labgauge/section/element
        /// we call draw with 1500ms delay from the moment language editor windows opens on the screen.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is turned off first, so the items are bound only once, 1500 ms after the
            // form is created.
            timer1.Enabled = false;
            languageItemBindingSource.DataSource = currentLanguage.Items;
        }

        public void ChildEndResize()
        {
            
        }

        /// <summary>
        /// Always true for this window.
        /// </summary>
        public bool HideContextPanel
        {
            get { return true; }
        }

        public void LanguageChanged()
        {
            
        }

        public void RefreshAllData()
        {
        }

        /// <summary>
        /// Double click do grid - open cell editor form. Double click helps to quickly navigate to localized text text edit field.
        /// </summary>
        void gridTextCellEdit(object sender,EventArgs e)
        {
            // Check if we have any item in grid
            if(gridView2.FocusedRowHandle < 0)
            { return; }

            // The translation window receives the view and the resource and edits the focused item
            // itself. A negative row handle, which is checked just above, means no data row is
            // focused, for example in an empty grid.
            LanguageTranslation.TranslationForm edtgridTermf = new LanguageTranslation.TranslationForm(gridView2,currentLanguage);
            edtgridTermf.ShowDialog(this);
            // The window changes the items directly: the texts bound to the row are read again,
            // or the stale one would be written back into the item.
            languageItemBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Key pressed into the grid - open localized text editor form.
        /// </summary>
        void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                // The Enter key shares the double-click path; the handler ignores both arguments,
                // so nulls are passed.
                gridTextCellEdit(null,null);
            }
        }
       
        /// <summary>
        /// Remove currently selected language. Language XML file will be deleted permanently.
        /// </summary>
        /// <param name="sender">Sender form</param>
        /// <param name="e">Event args</param>
        void buttonRemove_Click(object sender, EventArgs e)
        {
            // Delete current language
            if (XtraMessageBox.Show(this, "This translation will be deleted permanently", "Confirmation",
                              MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                // Delete xml language data storage                                                          
                System.IO.File.Delete(currentLanguage.FilePath);

                // *v6.18.0 Why close bofore deleting the language on gui?
                Close();

                // Remove from language storage manager
                Lng.RemoveResource(currentLanguage);

                // Select and change current language in global settings
                Lng.SetCurrent(Lng.Resources[0]);
                // After the file is deleted and the resource removed, the first remaining resource
                // in Lng.Resources becomes current, and components that show texts are refreshed
                // to it.
                LngProvider.UpdateComponentsUsingCurrentLanguage();
            }
            
        }

        /// <summary>
        /// Save current language
        /// </summary>
        /// <param name="sender">Send form</param>
        /// <param name="e">Event args</param>
        void buttonSave_Click(object sender, EventArgs e)
        {
            bool IsNewLanguage;
            // Captured before saving, so that only a language not yet registered is added to Lng
            // later. An existing language reopens the dialog on its own file name.
            if (IsNewLanguage = currentLanguage.IsNew())
            {
                // Clear previous dialog data
                saveLanguageDlg.FileName = string.Empty;
                // Set default dir
                saveLanguageDlg.InitialDirectory = Lng.HomeDirectory;
            }
            else
            {
                // Setup previous dialog data
                saveLanguageDlg.FileName = currentLanguage.FileName;
                // The dialog starts in the folder that holds the language's current file.
                saveLanguageDlg.InitialDirectory = System.IO.Path.GetDirectoryName(currentLanguage.FilePath);
            }

            if (saveLanguageDlg.ShowDialog(this) == DialogResult.OK)
            {
                // Any exception shows a message and returns. The language is then neither
                // registered nor made current, and Remove stays as it was.
                try
                {
                    // First save current language to file
                    currentLanguage.SaveToFile(saveLanguageDlg.FileName);
                    // Enable remove button
                    removeButton.Enabled = true;
                }
                catch
                {
                    XtraMessageBox.Show(this, "Unable to save file: " + saveLanguageDlg.FileName, "Error",
                                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Then add to list of languages in storage and select as current
                if (IsNewLanguage)
                {
                    // Add reference to current language to language manager (current session)
                    Lng.AddResource(currentLanguage);
                }

                // Select and change current language in global settings
                Lng.SetCurrent(currentLanguage);
                // Once the save succeeds, the edited language becomes the current one and
                // dependent components reload its texts.
                LngProvider.UpdateComponentsUsingCurrentLanguage();

                // Change window title
                Text = currentLanguage.DisplayName + "\r\nLanguage editor";
            }
        }

        private void saveExportDlg_Click(object sender, EventArgs e)
        {
            if (exportINIDlg.ShowDialog(this) == DialogResult.OK)
            {
                // The extension is upper-cased, so ".ini" and ".INI" both match the cases below;
                // any other extension only shows a message.
                string Extension = System.IO.Path.GetExtension(exportINIDlg.FileName).ToUpper();

                switch (Extension)
                {
                    case ".INI":
                        StringBuilder sb = new StringBuilder();
                        // DataRowCount counts only rows that pass the active filter, so the INI
                        // holds what the grid shows, in grid order.
                        for (int i = 0; i < gridView2.DataRowCount; i++)
                        {
                            LngResourceItem row = gridView2.GetRow(i) as LngResourceItem;
                            // Each item becomes one "ID=LocalText" line; an item with ID "A" and
                            // local text "B" gives "A=B".
                            sb.AppendLine(string.Format("{0}={1}", row.ID, row.LocalText));
                        }
                        System.IO.File.WriteAllText(exportINIDlg.FileName, sb.ToString());
                        XtraMessageBox.Show(this, "Export to INI file sucessfull");
                        break;

                    case ".RTF":
                        gridControl.ExportToRtf(exportINIDlg.FileName);
                        break;

                    case ".XLSX":
                        // Text mode writes cells as their displayed text rather than typed values.
                        gridControl.ExportToXlsx(exportINIDlg.FileName, new DevExpress.XtraPrinting.XlsxExportOptions(DevExpress.XtraPrinting.TextExportMode.Text));
                        break;

                    case ".HTML":
                        gridControl.ExportToHtml(exportINIDlg.FileName);
                        break;

                    default:
                        XtraMessageBox.Show(this, "Unsupported export format: " + Extension);
                        break;
                }
            }
        }

        //auto translation button click - copy text translated into English on one language base on english input
        private void autoTranslateButton_Click(object sender, EventArgs e)
        {
            // Maps reference text to local text, using only items already marked Translated.
            Dictionary<string, string> engLocTextLookup = new Dictionary<string, string>();

            //prepare english<->localized text loopup
            foreach (LngResourceItem item in currentLanguage.Items)
            {
                if (item.TranslationState == LngResourceItem.TranslationStates.Translated)
                {
                    // A reference text translated two different ways is blanked. For example,
                    // "Open" translated as "X" and then "Y" ends up empty, and a later "X" blanks
                    // it again, so ambiguous texts are never copied.
                    if (!engLocTextLookup.ContainsKey(item.RefText))
                        engLocTextLookup.Add(item.RefText, item.LocalText);
                    else if (engLocTextLookup[item.RefText] != item.LocalText)
                        engLocTextLookup[item.RefText] = string.Empty;//duplicate key with different local texts, remove
                }
            }

            //make translation
            foreach (LngResourceItem item in currentLanguage.Items)
            {
                string val;
                // Only untranslated or out-of-date items are filled, and only from a non-empty
                // lookup value.
                if ((item.TranslationState == LngResourceItem.TranslationStates.Untranslated
                    || item.TranslationState == LngResourceItem.TranslationStates.OutOfDate)
                    && engLocTextLookup.TryGetValue(item.RefText, out val)
                    && !string.IsNullOrEmpty(val))
                {
                    item.LocalText = val;
                    // The reference text the translation was taken for is stored together with the
                    // copied text.
                    item.LocalRefText = item.RefText;
                }
            }
            // Items were changed directly rather than through the binding source, so the view is
            // told to reread them.
            gridView2.RefreshData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region IDPhotos generated code

       

        /// <summary>
        /// The binding source starts with the LngResourceItem type, so the columns resolve their
        /// fields before the timer supplies real items. Both memo boxes bind to the same source and
        /// follow the focused row. The grid itself is not editable, so text changes go through the
        /// translation window. The two format conditions colour Untranslated rows blue and
        /// OutOfDate rows red.
        /// </summary>
        private void InitializeComponent()
        {
            this.stateGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sectionGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.languageItemBindingSource = new System.Windows.Forms.BindingSource();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.refTextGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.localTextGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colInconsistencyCheckAsString = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lngi_refTextEdit = new DevExpress.XtraEditors.MemoEdit();
            this.lngi_LocalTextEdit = new DevExpress.XtraEditors.MemoEdit();
            this.refTextlabel = new DevExpress.XtraEditors.LabelControl();
            this.localizedLabel = new DevExpress.XtraEditors.LabelControl();
            this.saveButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.removeButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.timer1 = new System.Windows.Forms.Timer();
            this.saveLanguageDlg = new System.Windows.Forms.SaveFileDialog();
            this.exportToINIFile = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.exportINIDlg = new System.Windows.Forms.SaveFileDialog();
            this.autoTranslateButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.colLocalTimestamp_lngi = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.languageItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lngi_refTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lngi_LocalTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            //
            // stateGridColumn
            //
            this.stateGridColumn.Caption = "State";
            this.stateGridColumn.FieldName = "TranslationStateAsString";
            this.stateGridColumn.Name = "stateGridColumn";
            this.stateGridColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.stateGridColumn.ToolTip = "State of translation. Possible values: Untranslate, Translated or OutOfDate";
            this.stateGridColumn.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.stateGridColumn.Visible = true;
            this.stateGridColumn.VisibleIndex = 2;
            this.stateGridColumn.Width = 89;
            //
            // sectionGridColumn
            //
            this.sectionGridColumn.Caption = "Section";
            this.sectionGridColumn.FieldName = "Section";
            this.sectionGridColumn.Name = "sectionGridColumn";
            this.sectionGridColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.sectionGridColumn.Width = 89;
            //
            // itemGridColumn
            //
            this.itemGridColumn.Caption = "Item ID";
            this.itemGridColumn.FieldName = "ID";
            this.itemGridColumn.Name = "itemGridColumn";
            this.itemGridColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.itemGridColumn.Visible = true;
            this.itemGridColumn.VisibleIndex = 0;
            this.itemGridColumn.Width = 150;
            //
            // gridControl
            //
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.gridControl.DataSource = this.languageItemBindingSource;
            this.gridControl.Location = new System.Drawing.Point(4, 5);
            this.gridControl.LookAndFeel.SkinName = "Office 2010 Silver";
            this.gridControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl.MainView = this.gridView2;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.gridControl.Size = new System.Drawing.Size(903, 403);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            //
            // languageItemBindingSource
            //
            this.languageItemBindingSource.AllowNew = false;
            this.languageItemBindingSource.DataSource = typeof(LngResourceItem);
            //
            // gridView2
            //
            this.gridView2.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.gridView2.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView2.Appearance.OddRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView2.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView2.Appearance.Row.ForeColor = System.Drawing.Color.Gray;
            this.gridView2.Appearance.Row.Options.UseForeColor = true;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.sectionGridColumn,
            this.itemGridColumn,
            this.refTextGridColumn,
            this.stateGridColumn,
            this.localTextGridColumn,
            this.colInconsistencyCheckAsString,
            this.colLocalTimestamp_lngi});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Blue;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.stateGridColumn;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = "Untranslated";
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Column = this.stateGridColumn;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition2.Value1 = "OutOfDate";
            this.gridView2.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.gridView2.GridControl = this.gridControl;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView2.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridView2.OptionsBehavior.AutoUpdateTotalSummary = false;
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView2.OptionsSelection.InvertSelection = true;
            this.gridView2.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView2.OptionsView.EnableAppearanceOddRow = true;
            this.gridView2.OptionsView.ShowAutoFilterRow = true;
            this.gridView2.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gridView2.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.sectionGridColumn, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.itemGridColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            this.gridView2.DoubleClick += new System.EventHandler(this.gridTextCellEdit);
            //
            // refTextGridColumn
            //
            this.refTextGridColumn.Caption = "Reference Text";
            this.refTextGridColumn.FieldName = "RefText";
            this.refTextGridColumn.Name = "refTextGridColumn";
            this.refTextGridColumn.OptionsColumn.AllowEdit = false;
            this.refTextGridColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.refTextGridColumn.ToolTip = "Oryginal (reference) english text";
            this.refTextGridColumn.Visible = true;
            this.refTextGridColumn.VisibleIndex = 1;
            this.refTextGridColumn.Width = 266;
            //
            // localTextGridColumn
            //
            this.localTextGridColumn.Caption = "Localized Text";
            this.localTextGridColumn.ColumnEdit = this.repositoryItemButtonEdit1;
            this.localTextGridColumn.FieldName = "LocalText";
            this.localTextGridColumn.Name = "localTextGridColumn";
            this.localTextGridColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.localTextGridColumn.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.localTextGridColumn.ToolTip = "Text translated into selected language";
            this.localTextGridColumn.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.localTextGridColumn.Visible = true;
            this.localTextGridColumn.VisibleIndex = 3;
            this.localTextGridColumn.Width = 307;
            //
            // repositoryItemButtonEdit1
            //
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            //
            // colInconsistencyCheckAsString
            //
            this.colInconsistencyCheckAsString.Caption = "Validation";
            this.colInconsistencyCheckAsString.FieldName = "LocalTextValidationAsString";
            this.colInconsistencyCheckAsString.Name = "colInconsistencyCheckAsString";
            this.colInconsistencyCheckAsString.Visible = true;
            this.colInconsistencyCheckAsString.VisibleIndex = 4;
            this.colInconsistencyCheckAsString.Width = 60;
            //
            // lngi_refTextEdit
            //
            this.lngi_refTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lngi_refTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.languageItemBindingSource, "RefText", true));
            this.lngi_refTextEdit.Location = new System.Drawing.Point(8, 428);
            this.lngi_refTextEdit.Name = "lngi_refTextEdit";
            this.lngi_refTextEdit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.lngi_refTextEdit.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.lngi_refTextEdit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.lngi_refTextEdit.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.lngi_refTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.lngi_refTextEdit.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.lngi_refTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.lngi_refTextEdit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.lngi_refTextEdit.Properties.LookAndFeel.SkinName = "IdPhotosSkin";
            this.lngi_refTextEdit.Properties.ReadOnly = true;
            this.lngi_refTextEdit.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.lngi_refTextEdit.Size = new System.Drawing.Size(330, 80);
            this.lngi_refTextEdit.TabIndex = 1;
            this.lngi_refTextEdit.UseOptimizedRendering = true;
            //
            // lngi_LocalTextEdit
            //
            this.lngi_LocalTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lngi_LocalTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.languageItemBindingSource, "LocalText", true));
            this.lngi_LocalTextEdit.Location = new System.Drawing.Point(351, 428);
            this.lngi_LocalTextEdit.Name = "lngi_LocalTextEdit";
            this.lngi_LocalTextEdit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.lngi_LocalTextEdit.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.lngi_LocalTextEdit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.lngi_LocalTextEdit.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.lngi_LocalTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.lngi_LocalTextEdit.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.lngi_LocalTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.lngi_LocalTextEdit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.lngi_LocalTextEdit.Properties.LookAndFeel.SkinName = "IdPhotosSkin";
            this.lngi_LocalTextEdit.Properties.ReadOnly = true;
            this.lngi_LocalTextEdit.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.lngi_LocalTextEdit.Size = new System.Drawing.Size(330, 80);
            this.lngi_LocalTextEdit.TabIndex = 2;
            this.lngi_LocalTextEdit.UseOptimizedRendering = true;
            //
            // refTextlabel
            //
            this.refTextlabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.refTextlabel.Appearance.ForeColor = System.Drawing.Color.Orange;
            this.refTextlabel.Location = new System.Drawing.Point(8, 412);
            this.refTextlabel.Name = "refTextlabel";
            this.refTextlabel.Size = new System.Drawing.Size(79, 13);
            this.refTextlabel.TabIndex = 3;
            this.refTextlabel.Text = "Reference Text:";
            //
            // localizedLabel
            //
            this.localizedLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.localizedLabel.Appearance.ForeColor = System.Drawing.Color.Orange;
            this.localizedLabel.Location = new System.Drawing.Point(351, 412);
            this.localizedLabel.Name = "localizedLabel";
            this.localizedLabel.Size = new System.Drawing.Size(72, 13);
            this.localizedLabel.TabIndex = 4;
            this.localizedLabel.Text = "Localized Text:";
            //
            // saveButton
            //
            this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.saveButton.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.saveButton.Appearance.Options.UseForeColor = true;
            this.saveButton.Image = global::IdPhotos.Properties.Resources.GeneralSmallGlyph_Save;
            this.saveButton.Location = new System.Drawing.Point(735, 427);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(156, 51);
            this.saveButton.TabIndex = 5;
            this.saveButton.Text = "Save ...";
            this.saveButton.Click += new System.EventHandler(this.buttonSave_Click);
            //
            // removeButton
            //
            this.removeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.removeButton.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.removeButton.Appearance.Options.UseForeColor = true;
            this.removeButton.Image = global::IdPhotos.Properties.Resources.GeneralSmallGlyph_Delete;
            this.removeButton.Location = new System.Drawing.Point(735, 484);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new System.Drawing.Size(156, 23);
            this.removeButton.TabIndex = 12;
            this.removeButton.Text = "Remove Language";
            this.removeButton.ToolTip = "Completely remove current language";
            this.removeButton.Click += new System.EventHandler(this.buttonRemove_Click);
            //
            // timer1
            //
            this.timer1.Enabled = true;
            this.timer1.Interval = 1500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            //
            // saveLanguageDlg
            //
            this.saveLanguageDlg.DefaultExt = "lng";
            this.saveLanguageDlg.Filter = "Language file (.lng)|*.lng";
            this.saveLanguageDlg.SupportMultiDottedExtensions = true;
            //
            // exportToINIFile
            //
            this.exportToINIFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.exportToINIFile.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.exportToINIFile.Appearance.Options.UseForeColor = true;
            this.exportToINIFile.Location = new System.Drawing.Point(687, 484);
            this.exportToINIFile.Name = "exportToINIFile";
            this.exportToINIFile.Size = new System.Drawing.Size(42, 23);
            this.exportToINIFile.TabIndex = 13;
            this.exportToINIFile.Text = "Exp";
            this.exportToINIFile.ToolTip = "Export filtered data from grid";
            this.exportToINIFile.ToolTipTitle = "Export";
            this.exportToINIFile.Click += new System.EventHandler(this.saveExportDlg_Click);
            //
            // exportINIDlg
            //
            this.exportINIDlg.Filter = "INI (.ini)|*.ini|RTF (.rtf)|*.rtf|XLSX (.xlsx)|*.xlsx|HTML (.html)|*.html";
            this.exportINIDlg.SupportMultiDottedExtensions = true;
            //
            // autoTranslateButton
            //
            this.autoTranslateButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.autoTranslateButton.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.autoTranslateButton.Appearance.Options.UseForeColor = true;
            this.autoTranslateButton.Location = new System.Drawing.Point(687, 455);
            this.autoTranslateButton.Name = "autoTranslateButton";
            this.autoTranslateButton.Size = new System.Drawing.Size(42, 23);
            this.autoTranslateButton.TabIndex = 14;
            this.autoTranslateButton.Text = "AT";
            this.autoTranslateButton.ToolTip = "Make auto translation base on items already translated";
            this.autoTranslateButton.ToolTipTitle = "Auto Translation";
            this.autoTranslateButton.Click += new System.EventHandler(this.autoTranslateButton_Click);
            //
            // colLocalTimestamp_lngi
            //
            this.colLocalTimestamp_lngi.Caption = "L.Timestamp";
            this.colLocalTimestamp_lngi.FieldName = "LocalTimestamp";
            this.colLocalTimestamp_lngi.Name = "colLocalTimestamp_lngi";
            //
            // LanguageEditorChildForm
            //
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.GetFontName("Segoe UI"), 8.25F);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(912, 516);
            this.Controls.Add(this.autoTranslateButton);
            this.Controls.Add(this.exportToINIFile);
            this.Controls.Add(this.removeButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.localizedLabel);
            this.Controls.Add(this.refTextlabel);
            this.Controls.Add(this.lngi_LocalTextEdit);
            this.Controls.Add(this.lngi_refTextEdit);
            this.Controls.Add(this.gridControl);
            this.MinimumSize = new System.Drawing.Size(920, 550);
            this.Name = "LanguageEditorChildForm";
            this.Text = "Language Editor";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.languageItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lngi_refTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lngi_LocalTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
