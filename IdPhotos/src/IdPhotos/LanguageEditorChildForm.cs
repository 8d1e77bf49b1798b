/*
 * Shows one language resource for editing and saves or exports it. The grid and both memo boxes
 * share one binding source over resource.Sets, so the row selected in the grid is the item whose
 * texts the memo boxes show and edit. The buttons act on the same resource: delete the selected
 * items after a confirmation and save, save, export the resource's text to a file, or copy the
 * reference text into untranslated entries. Button and label captions are set by a one-shot timer
 * after construction. The form owns the resource and disposes it with itself.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.Threading;
using System.Globalization;
using System.IO;
using MelnoLia;
using MelnoLia.ExDevExpressControls;
using System.Text;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using IdPhotos.Services.Services.UtilServices;
using DevExpress.Utils.Drawing;
using DevExpress.Utils;
using IdPhotos.Services.Messaging;

namespace IdPhotos
{

    public partial class LanguageEditorChildForm : DevExpress.XtraEditors.XtraForm, IChildInterface
    {
        /// <summary>
        /// Set only by the constructor that takes a resource, and read by every button handler.
        /// </summary>
        private LngResource resource;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn sectionGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn itemGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn refTextGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn stateGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn localTextGridColumn;
        /// <summary>
        /// Shared by the grid and both memo boxes; the designer gives it the item type, and the
        /// constructor replaces that with the real list.
        /// </summary>
        private System.Windows.Forms.BindingSource lngResourceItemBindingSource;
        private DevExpress.XtraEditors.MemoEdit lngi_refTextEdit;
        private DevExpress.XtraEditors.MemoEdit lngi_LocalTextEdit;
        private MelnoLia.ExDevExpressControls.ExSimpleButton saveButton;
        private DevExpress.XtraEditors.LabelControl refTextlabel;
        private DevExpress.XtraEditors.LabelControl localizedLabel;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private ExSimpleButton removeButton;
        /// <summary>
        /// Fires once to set the captions; the constructor assigns a new timer to this field.
        /// </summary>
        private System.Windows.Forms.Timer startupTimer;
        private ExSimpleButton exportToINIFile;
        private SaveFileDialog saveFileDialog;
        private SaveFileDialog exportSaveFileDialog;
        private GridColumn colInconsistencyCheckAsString;
        private ExSimpleButton autoTranslateButton;
        private GridColumn colLocalTimestamp_lngi;

        /// <summary>
        /// The title ends with the current culture name, for example "-fr-FR"; no data is bound.
        /// </summary>
        public LanguageEditorChildForm()
        {
            InitializeComponent();
            // This constructor has no resource, so the buttons that use it need the other
            // constructor.
            Text = GetText("iMLNG") + "-" + CultureInfo.CurrentCulture.Name;
            setUIColors();
        }

        /// <summary>
        /// The flag is used only to choose the row height; it does not filter the rows.
        /// </summary>
        public LanguageEditorChildForm(LngResource resource, bool showOnlyWarningItems)
        {
            InitializeComponent();
            // With Language "fr" and Country "FR" the title ends with " (fr-FR)".
            Text = GetText("iMLNG") + " (" + resource.Language + "-" + resource.Country + ")";

            sectionGridColumn.Caption = GetText("iSection");/* Secção */
            itemGridColumn.Caption = GetText("iItem");/* Item */
            refTextGridColumn.Caption = GetText("iEnglish");/* Inglês */
            localTextGridColumn.Caption = GetText("iLocalized");/* Localizado */

            this.resource = resource;
            // The memo boxes bind through this source, so they follow the grid's current row from
            // here on.
            lngResourceItemBindingSource.DataSource = resource.Sets;
            gridControl.DataSource = lngResourceItemBindingSource;
            // Rows are set shorter when only warning items are shown.
            if (showOnlyWarningItems)
                gridView2.RowHeight = 25;
            else
                gridView2.RowHeight = 45;
            //
            setUIColors();
            //
            startupTimer = new System.Windows.Forms.Timer();
            // The captions are set once, half a second after construction. The first tick disables
            // the timer.
            startupTimer.Interval = 500;
            startupTimer.Tick += new System.EventHandler(this.timer1_Tick);
            startupTimer.Enabled = true;
        }

        private void setUIColors()
        {
            // Both constructors call this after InitializeComponent, once the controls to be
            // coloured exist.
            PSkin.Default.Skin.SetControlColors(this);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            startupTimer.Enabled = false;
            refTextlabel.Text = GetText("iEnglish");
            localizedLabel.Text = GetText("iLocalized");
            removeButton.Text = GetText("iDeleteItemButton");
            saveButton.Text = GetText("iSaveButton");
            exportToINIFile.Text = GetText("iExportToINI");
            autoTranslateButton.Text = GetText("iAutoTranslate");
        }
        #region IChildInterface Members

        public void ChildEndResize()
        {
        }

        /// <summary>
        /// Returns true for every instance.
        /// </summary>
        public bool HideContextPanel { get { return true; } }

        public void LanguageChanged()
        { }

        public void RefreshAllData()
        { }

        #endregion

        private void gridView2_Click(object sender, EventArgs e)
        {

        }


        private void gridView2_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void removeButton_Click(object sender, EventArgs e)
        {
            // Row handles are resolved to items before anything is removed. Removing from Sets can
            // shift the handles of the rows left.
            var photosToDel = gridView2.GetSelectedRows();
            // An empty selection still reaches the dialog with no item names; answering Yes then
            // removes nothing but still saves.
            if (photosToDel == null) return;

            List<LngResourceItem> itemsToDelete = new List<LngResourceItem>();
            // For two selected rows with RefText "Open" and "Close" the message reads "Voulez vous
            // supprimer Open?\r\nClose?\r\n".
            StringBuilder sb = new StringBuilder();
            sb.Append("Voulez vous supprimer ");
            foreach (int row in photosToDel)
            {
                // The grid rows are bound to resource.Sets, so each row object is the
                // LngResourceItem itself.
                LngResourceItem lngItem = gridView2.GetRow(row) as LngResourceItem;
                itemsToDelete.Add(lngItem);
                sb.Append(lngItem.RefText);
                sb.Append("?\r\n");
            }
            if (DialogResult.Yes == UIMessageBox.Show(sb.ToString(),
                        "Attention", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
            {
                foreach (LngResourceItem lngItem in itemsToDelete)
                {
                    // Removal matches through the list's equality, which for these items compares
                    // section and ID.
                    resource.Sets.Remove(lngItem);
                }
                // Deleting persists at once, and only after the user confirms with Yes.
                resource.Save();
            }
        }

        /// <summary>
        /// Writes all pending changes, including memo edits and texts copied by the auto-translate
        /// button.
        /// </summary>
        private void saveSimpleButton_Click(object sender, EventArgs e)
        {
            resource.Save();
        }

        /// <summary>
        /// Cancelling the dialog returns without writing; the designer gives the dialog a default
        /// name and an ini filter.
        /// </summary>
        private void exportToINIFile_Click(object sender, EventArgs e)
        {
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
                return;
            // FileMode.Create overwrites an existing file of the same name.
            using (FileStream fs = new FileStream(saveFileDialog.FileName, FileMode.Create))
            {
                // Encoding.Unicode writes UTF-16 little-endian with a byte order mark.
                using (StreamWriter writer = new StreamWriter(fs, Encoding.Unicode))
                {
                    // The whole resource is written in one call, and the using blocks flush and
                    // close the file before the success message appears.
                    writer.Write(resource.ToString());
                }
            }
            UIMessageBox.ShowSuccess(GetText("iFileSaved")); /* "Fichier enregistré avec succès" */
        }

        /// <summary>
        /// Copied reference texts make the entries non-empty, so they are no longer Untranslated.
        /// Nothing is saved until Save is pressed.
        /// </summary>
        private void autoTranslateButton_Click(object sender, EventArgs e)
        {
            // The button is disabled while the loop runs, so it cannot be clicked again in the
            // meantime.
            autoTranslateButton.Enabled = false;
            foreach (LngResourceItem lngItem in resource.Sets)
            {
                // Entries in any other state keep their local text unchanged.
                if (lngItem.TranslationState == LngResourceItem.TranslationStates.Untranslated)
                {
                    lngItem.LocalText = lngItem.RefText;
                }
            }
            autoTranslateButton.Enabled = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit dispose releases the components and the resource; a finalizer call
            // skips both.
            if (disposing)
            {
                if (components != null) components.Dispose();
                // The form disposes the resource passed to its constructor, so callers must not
                // use it after the form closes.
                if (resource != null) resource.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Lays out the form; every grid column is read-only, so text is edited only in the lower
        /// memo box, which binds LocalText while the grid column shows ResultText. The window size
        /// is bound both ways to the IDP_languageEditorWindowSize setting and updates it on every
        /// change, while the location is read once from a setting with manual start position. The
        /// constructor later replaces four of the column captions set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LanguageEditorChildForm));
            this.lngResourceItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sectionGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInconsistencyCheckAsString = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stateGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocalTimestamp_lngi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.refTextGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.localTextGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lngi_refTextEdit = new DevExpress.XtraEditors.MemoEdit();
            this.lngi_LocalTextEdit = new DevExpress.XtraEditors.MemoEdit();
            this.saveButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.refTextlabel = new DevExpress.XtraEditors.LabelControl();
            this.localizedLabel = new DevExpress.XtraEditors.LabelControl();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.removeButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.startupTimer = new System.Windows.Forms.Timer(this.components);
            this.exportToINIFile = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.exportSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.autoTranslateButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.lngResourceItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lngi_refTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lngi_LocalTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // lngResourceItemBindingSource
            // 
            this.lngResourceItemBindingSource.DataSource = typeof(MelnoLia.LngResourceItem);
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.DataSource = this.lngResourceItemBindingSource;
            this.gridControl.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControl.Location = new System.Drawing.Point(36, 12);
            this.gridControl.MainView = this.gridView2;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.gridControl.Size = new System.Drawing.Size(1146, 318);
            this.gridControl.TabIndex = 1;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.sectionGridColumn,
            this.itemGridColumn,
            this.colInconsistencyCheckAsString,
            this.stateGridColumn,
            this.colLocalTimestamp_lngi,
            this.refTextGridColumn,
            this.localTextGridColumn});
            this.gridView2.GridControl = this.gridControl;
            this.gridView2.LevelIndent = 0;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.PreviewIndent = 0;
            this.gridView2.RowHeight = 45;
            this.gridView2.RowSeparatorHeight = 1;
            this.gridView2.Click += new System.EventHandler(this.gridView2_Click);
            this.gridView2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView2_KeyDown);
            // 
            // sectionGridColumn
            // 
            this.sectionGridColumn.Caption = "Section";
            this.sectionGridColumn.FieldName = "Section";
            this.sectionGridColumn.Name = "sectionGridColumn";
            this.sectionGridColumn.OptionsColumn.AllowEdit = false;
            this.sectionGridColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.sectionGridColumn.OptionsColumn.AllowMove = false;
            this.sectionGridColumn.OptionsColumn.ReadOnly = true;
            this.sectionGridColumn.OptionsFilter.AllowAutoFilter = false;
            this.sectionGridColumn.OptionsFilter.AllowFilter = false;
            this.sectionGridColumn.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.sectionGridColumn.Visible = true;
            this.sectionGridColumn.VisibleIndex = 0;
            this.sectionGridColumn.Width = 44;
            // 
            // itemGridColumn
            // 
            this.itemGridColumn.Caption = "Item";
            this.itemGridColumn.FieldName = "ID";
            this.itemGridColumn.Name = "itemGridColumn";
            this.itemGridColumn.OptionsColumn.AllowEdit = false;
            this.itemGridColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.itemGridColumn.OptionsColumn.AllowMove = false;
            this.itemGridColumn.OptionsColumn.ReadOnly = true;
            this.itemGridColumn.OptionsFilter.AllowAutoFilter = false;
            this.itemGridColumn.OptionsFilter.AllowFilter = false;
            this.itemGridColumn.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.itemGridColumn.Visible = true;
            this.itemGridColumn.VisibleIndex = 1;
            this.itemGridColumn.Width = 77;
            // 
            // colInconsistencyCheckAsString
            // 
            this.colInconsistencyCheckAsString.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colInconsistencyCheckAsString.FieldName = "LocalTextValidationAsString";
            this.colInconsistencyCheckAsString.Name = "colInconsistencyCheckAsString";
            this.colInconsistencyCheckAsString.OptionsColumn.AllowEdit = false;
            this.colInconsistencyCheckAsString.OptionsColumn.ReadOnly = true;
            this.colInconsistencyCheckAsString.Visible = true;
            this.colInconsistencyCheckAsString.VisibleIndex = 2;
            // 
            // stateGridColumn
            // 
            this.stateGridColumn.Caption = "TranslationState";
            this.stateGridColumn.FieldName = "TranslationState";
            this.stateGridColumn.Name = "stateGridColumn";
            this.stateGridColumn.OptionsColumn.AllowEdit = false;
            this.stateGridColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.stateGridColumn.OptionsColumn.AllowMove = false;
            this.stateGridColumn.OptionsColumn.ReadOnly = true;
            this.stateGridColumn.OptionsFilter.AllowAutoFilter = false;
            this.stateGridColumn.OptionsFilter.AllowFilter = false;
            this.stateGridColumn.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.stateGridColumn.Visible = true;
            this.stateGridColumn.VisibleIndex = 3;
            this.stateGridColumn.Width = 109;
            // 
            // colLocalTimestamp_lngi
            // 
            this.colLocalTimestamp_lngi.Caption = "Timestamp";
            this.colLocalTimestamp_lngi.FieldName = "LocalTimestamp";
            this.colLocalTimestamp_lngi.Name = "colLocalTimestamp_lngi";
            this.colLocalTimestamp_lngi.OptionsColumn.AllowEdit = false;
            this.colLocalTimestamp_lngi.OptionsColumn.ReadOnly = true;
            this.colLocalTimestamp_lngi.Visible = true;
            this.colLocalTimestamp_lngi.VisibleIndex = 4;
            this.colLocalTimestamp_lngi.Width = 111;
            // 
            // refTextGridColumn
            // 
            this.refTextGridColumn.Caption = "Anglais";
            this.refTextGridColumn.FieldName = "RefText";
            this.refTextGridColumn.Name = "refTextGridColumn";
            this.refTextGridColumn.OptionsColumn.AllowEdit = false;
            this.refTextGridColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.refTextGridColumn.OptionsColumn.AllowMove = false;
            this.refTextGridColumn.OptionsColumn.ReadOnly = true;
            this.refTextGridColumn.OptionsFilter.AllowAutoFilter = false;
            this.refTextGridColumn.OptionsFilter.AllowFilter = false;
            this.refTextGridColumn.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.refTextGridColumn.Visible = true;
            this.refTextGridColumn.VisibleIndex = 5;
            this.refTextGridColumn.Width = 173;
            // 
            // localTextGridColumn
            // 
            this.localTextGridColumn.Caption = "Français";
            this.localTextGridColumn.FieldName = "ResultText";
            this.localTextGridColumn.Name = "localTextGridColumn";
            this.localTextGridColumn.OptionsColumn.AllowEdit = false;
            this.localTextGridColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.localTextGridColumn.OptionsColumn.AllowMove = false;
            this.localTextGridColumn.OptionsColumn.ReadOnly = true;
            this.localTextGridColumn.OptionsFilter.AllowAutoFilter = false;
            this.localTextGridColumn.OptionsFilter.AllowFilter = false;
            this.localTextGridColumn.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.localTextGridColumn.Visible = true;
            this.localTextGridColumn.VisibleIndex = 6;
            this.localTextGridColumn.Width = 174;
            // 
            // lngi_refTextEdit
            // 
            this.lngi_refTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lngi_refTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lngResourceItemBindingSource, "RefText", true));
            this.lngi_refTextEdit.Location = new System.Drawing.Point(36, 370);
            this.lngi_refTextEdit.Name = "lngi_refTextEdit";
            this.lngi_refTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lngi_refTextEdit.Properties.Appearance.Options.UseFont = true;
            this.lngi_refTextEdit.Size = new System.Drawing.Size(375, 186);
            this.lngi_refTextEdit.TabIndex = 5;
            // 
            // lngi_LocalTextEdit
            // 
            this.lngi_LocalTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lngi_LocalTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lngResourceItemBindingSource, "LocalText", true));
            this.lngi_LocalTextEdit.Location = new System.Drawing.Point(488, 370);
            this.lngi_LocalTextEdit.Name = "lngi_LocalTextEdit";
            this.lngi_LocalTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lngi_LocalTextEdit.Properties.Appearance.Options.UseFont = true;
            this.lngi_LocalTextEdit.Size = new System.Drawing.Size(694, 186);
            this.lngi_LocalTextEdit.TabIndex = 9;
            // 
            // saveButton
            // 
            this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.saveButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.saveButton.Location = new System.Drawing.Point(229, 562);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(198, 27);
            this.saveButton.StandardStyle = PSkin.Default.Skin;
            this.saveButton.TabIndex = 12;
            this.saveButton.Text = "Enregistrer";
            this.saveButton.Click += new System.EventHandler(this.saveSimpleButton_Click);
            // 
            // refTextlabel
            // 
            this.refTextlabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.refTextlabel.Location = new System.Drawing.Point(36, 344);
            this.refTextlabel.Name = "refTextlabel";
            this.refTextlabel.Size = new System.Drawing.Size(39, 13);
            this.refTextlabel.TabIndex = 13;
            this.refTextlabel.Text = "Anglais";
            // 
            // localizedLabel
            // 
            this.localizedLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.localizedLabel.Location = new System.Drawing.Point(488, 344);
            this.localizedLabel.Name = "localizedLabel";
            this.localizedLabel.Size = new System.Drawing.Size(48, 13);
            this.localizedLabel.TabIndex = 14;
            this.localizedLabel.Text = "Français";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // removeButton
            // 
            this.removeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.removeButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.removeButton.Location = new System.Drawing.Point(22, 562);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new System.Drawing.Size(201, 27);
            this.removeButton.StandardStyle = PSkin.Default.Skin;
            this.removeButton.TabIndex = 15;
            this.removeButton.Text = "Suppr. élément";
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            // 
            // exportToINIFile
            // 
            this.exportToINIFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.exportToINIFile.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.exportToINIFile.Location = new System.Drawing.Point(435, 562);
            this.exportToINIFile.Name = "exportToINIFile";
            this.exportToINIFile.Size = new System.Drawing.Size(248, 27);
            this.exportToINIFile.StandardStyle = PSkin.Default.Skin;
            this.exportToINIFile.TabIndex = 16;
            this.exportToINIFile.Text = "Exporter vers fichier ini";
            this.exportToINIFile.Click += new System.EventHandler(this.exportToINIFile_Click);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "ini";
            this.saveFileDialog.FileName = "FullCultureName";
            this.saveFileDialog.Filter = "ini-Files (*.ini)|*.ini";
            // 
            // autoTranslateButton
            // 
            this.autoTranslateButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.autoTranslateButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.autoTranslateButton.Location = new System.Drawing.Point(724, 562);
            this.autoTranslateButton.Name = "autoTranslateButton";
            this.autoTranslateButton.Size = new System.Drawing.Size(259, 27);
            this.autoTranslateButton.StandardStyle = PSkin.Default.Skin;
            this.autoTranslateButton.TabIndex = 17;
            this.autoTranslateButton.Text = "Copier le texte source (Anglais)";
            this.autoTranslateButton.Click += new System.EventHandler(this.autoTranslateButton_Click);
            // 
            // LanguageEditorChildForm
            // 
            this.AutoScroll = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1190, 601);
            this.Controls.Add(this.autoTranslateButton);
            this.Controls.Add(this.exportToINIFile);
            this.Controls.Add(this.removeButton);
            this.Controls.Add(this.localizedLabel);
            this.Controls.Add(this.refTextlabel);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.lngi_LocalTextEdit);
            this.Controls.Add(this.lngi_refTextEdit);
            this.Controls.Add(this.gridControl);
            this.DataBindings.Add(new System.Windows.Forms.Binding("ClientSize", global::IdPhotos.Resources.ApplicationSettings, "IDP_languageEditorWindowSize", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = global::IdPhotos.Resources.ApplicationSettings.IDP_languageEditorWindowLocation;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            ((System.ComponentModel.ISupportInitialize)(this.lngResourceItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lngi_refTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lngi_LocalTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }


}
