/*
 * The print-and-export child form: an ID-photo list on the left, a PagesViewer of nesting groups
 * in the centre, a title naming printer and paper on top, and a description box with keyword menu
 * and Print, Export, Burn and Printer buttons below. Double-clicking or deleting a list item adds
 * or removes a copy in the viewer's selected group and redraws it. Changing group reloads the list
 * for that group's anchor and capacities. Description edits go to both the selected paper and the
 * group's PrintAndExportHelper (Outputer). The three output buttons share whatToDoQuestion, which
 * checks for pages, builds an order name and sends the pages to a virtual printer, a folder or a
 * disc.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using IdPhotos.Package;
using IdPhotos.HelperClasses;
using MelnoLia.Utilities;
using MelnoLia.Controls;
using MelnoLia.ExDevExpressControls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Filtering;
using DevExpress;
using DevExpress.XtraEditors.Internal;
using IdPhotos.CustomControls;
using MelnoLia.Settings;

namespace IdPhotos
{
    public partial class PrintChildForm : DevExpress.XtraEditors.XtraForm, IChildInterface
    {
        public enum ModeType
        {
            Layout,
            Drag,
            SavePrint
        }

        private readonly string layoutContext;
        private bool isFirstClientSizeChange;
        private readonly PrintAndExportHelper paeHelper;
        private System.ComponentModel.IContainer components = null;
        private TextLabel drTitleLabel;
        private PicRepositoryList picRepositoryList;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private Panel dsTopPanel;
        private PictureBox prTopDivideLine;
        private DevExpress.Utils.DefaultToolTipController defaultToolTipController1;
        private TextLabel drSubtitleLabel;
        private BindingSource printerInfoBindingSource;
        private BindingSource paperInfoBindingSource;
        private Panel dsBottomPanel;
        private Label spAddDescLabel;
        /// <summary>
        /// Its text is the user description printed on the pages; keywords from keywordsMenu are
        /// inserted into it.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit spAddDescTextBox;
        private PagesViewer pagesViewer;
        /// <summary>
        /// The two public panels hold the photo list (left) and the pages viewer (fill).
        /// </summary>
        public Panel contextPanel;
        public Panel contentPanel;
        private LinkLabel keywordsLabel;
        private LinkLabel enableExportLinkLabel;
        private Panel buttonsPanel_lngi;
        private ExSimpleButton spPrintPropertiesButton;
        private ExSimpleButton spBurnButton;
        private ExDropDownButton spExportButton;
        private ExSimpleButton spPrintButton;
        private PictureBox dpBottomDivideLine;
        /// <summary>
        /// Built in InitializeComponent: each keyword item carries its keyword in Tag, while the
        /// date and studio header items are disabled.
        /// </summary>
        private ContextMenuStrip keywordsMenu;
        private ToolStripMenuItem keywordsCustNameMenuItem;
        private ToolStripMenuItem keywordsFileNameMenuItem;
        private ToolStripMenuItem keywordsIDPhotoTypeMenuItem;
        private ToolStripMenuItem keywordsIDPhotoSizeMenuItem;
        private ToolStripMenuItem keywordsPageSizeMenuItem;
        private ToolStripMenuItem dateToolStripMenuItem;
        private ToolStripMenuItem keywordsDateDayMenuItem;
        private ToolStripMenuItem keywordsDateMonthMenuItem;
        private ToolStripMenuItem keywordsDateYearMenuItem;
        private ToolStripMenuItem keywordsDateCurrentMenuItem;
        private ToolStripMenuItem keywordsDateCurrentPlus6MenuItem;
        private ToolStripMenuItem keywordsCountryMenuItem;
        private ToolStripMenuItem userCommentToolStripMenuItem;
        private ToolStripMenuItem photoStudioToolStripMenuItem;
        private ToolStripMenuItem photoStudioNameToolStripMenuItem;
        private ToolStripMenuItem photoStudioAddressToolStripMenuItem;
        private ToolStripMenuItem photoStudioPostCodeAndCityToolStripMenuItem;
        private ToolStripMenuItem photoStudioPhoneToolStripMenuItem;

        /// <summary>
        /// InitializeComponent must run first, because every control field is null until it has
        /// built them.
        /// </summary>
        public PrintChildForm()
        {
            InitializeComponent();

            // Gives the printer binding source the shared printer info list.
            printerInfoBindingSource.DataSource = Printer.printersInfo;
            drTitleLabel.Text = Printer.printerSelected.Name + " " + Printer.paperSelected.UIName;
            // The subtitle is format text plus dPI plus paper name, with {0} filled by the paper's
            // GroupByRow; the same value is used as the export dpi. For GroupByRow 300 the slot
            // reads 300.
            drSubtitleLabel.Text = string.Format(PrintAndExport.strsPrintAndExport[67] + ": {0} " + StaticDanishVariables.dPI + PrintAndExport.strsPrintAndExport[83] + " " + Printer.paperSelected.UIName, Printer.paperSelected.GroupByRow);

            // Reads pagesViewer.ngSelected, so the viewer must already have a selected group right
            // after it is constructed.
            picRepositoryList.InitLayout(PrintAndExport.layout, IDPhotoFile.files, false, pagesViewer.ngSelected.Anchor, pagesViewer.ngSelected.CapacityX, pagesViewer.ngSelected.CapacityY);

            defaultToolTipController1.DefaultController.ToolTipLocation = DevExpress.Utils.ToolTipLocation.Fixed;

            setUIColors();
            // The texts of the description, its keywords link and the keywords menu.
            LanguageChanged();
        }

        /// <summary>
        /// All colours and images come from BasicColor; the pages panel tray is styled with
        /// Color.Empty.
        /// </summary>
        private void setUIColors()
        {
            this.BackColor = BasicColor.PageUnit;

            this.dsTopPanel.BackColor = BasicColor.DaishTopPanelUnitObject.Background;
            this.dsTopPanel.BackgroundImage = BasicColor.DaishTopPanelUnitObject.BackgrouondImage;
            this.dsBottomPanel.BackColor = BasicColor.DaishBottomPanelUnitObject.Background;
            this.prTopDivideLine.BackgroundImage = BasicColor.DaishTopPanelUnitObject.DivideLine;
            this.dpBottomDivideLine.BackgroundImage = BasicColor.DaishBottomPanelUnitObject.DivideLine;

            UIColorStyle.SetStandardTray(this.picRepositoryList);
            UIColorStyle.SetStandardTray(this.pagesViewer.pagesPanel, Color.Empty);
        }

        /// <summary>
        /// Passes straight through to the base; sealing keeps derived forms from overriding it.
        /// </summary>
        public sealed override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }

        public void ChildEndResize()
        {

        }

        /// <summary>
        /// Always true, whatever the form's state.
        /// </summary>
        public bool HideContextPanel
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// The "(<...>)" keywords are added as literal text and are not translated, so the keyword a
        /// user inserts stays the same in every language.
        /// </summary>
        public void LanguageChanged()
        {
            // Any failing lookup, such as an index outside a string table, goes to
            // ExceptionProcess; items after it keep their previous text.
            try
            {
                spAddDescLabel.Text = PrintAndExport.prStrsPrintAndExport[61];
                this.keywordsLabel.Text = StaticClass.Commonstrs[69];

                this.keywordsCustNameMenuItem.Text = StaticClass.Commonstrs[320] + " (<CustomerName>)";
                this.keywordsFileNameMenuItem.Text = StaticClass.Commonstrs[320] + " (<FileName>)";
                this.keywordsIDPhotoTypeMenuItem.Text = StaticClass.Commonstrs[320] + " (<IDPhotoType>)";
                this.keywordsIDPhotoSizeMenuItem.Text = StaticClass.Commonstrs[320] + " (<IDPhotoSize>)";
                this.keywordsPageSizeMenuItem.Text = StaticClass.Commonstrs[320] + " (<PageSize>)";
                this.dateToolStripMenuItem.Text = StaticClass.Commonstrs[327];
                this.keywordsDateDayMenuItem.Text = "  " + StaticClass.prStrsManageCustomer[14] + " (<DD>)";
                this.keywordsDateMonthMenuItem.Text = "  " + StaticClass.prStrsManageCustomer[15] + " (<MM>)";
                this.keywordsDateYearMenuItem.Text = "  " + StaticClass.prStrsManageCustomer[16] + " (<YYYY>)";
                this.keywordsDateCurrentMenuItem.Text = "  " + StaticClass.Commonstrs[328] + " (<CurrentDate>)";
                this.keywordsDateCurrentPlus6MenuItem.Text = "  " + StaticClass.Commonstrs[329] + " (<CurrentDate+6m>)";
                this.keywordsCountryMenuItem.Text = StaticClass.Commonstrs[330] + " (<Country>)";
                this.userCommentToolStripMenuItem.Text = StaticClass.Commonstrs[331] + " (<UserComment>)";
                // AppAccount.DateRead is called again for each studio item, and its UIName heads
                // every studio line.
                this.photoStudioToolStripMenuItem.Text = AppAccount.DateRead().UIName;
                this.photoStudioNameToolStripMenuItem.Text = "  " + AppAccount.DateRead().UIName + " " + StaticClass.Commonstrs[305] + " (*storename*)";
                this.photoStudioAddressToolStripMenuItem.Text = "  " + AppAccount.DateRead().UIName + " " + StaticClass.Commonstrs[306] + " (*storeaddr*)";
                this.photoStudioPostCodeAndCityToolStripMenuItem.Text = "  " + AppAccount.DateRead().UIName + " " + StaticClass.prStrsManageCustomer[17] + " (*storezipcity*)";
                this.photoStudioPhoneToolStripMenuItem.Text = "  " + AppAccount.DateRead().UIName + " " + StaticClass.Commonstrs[8] + " (*storephone*)";
            }
            catch (Exception exce)
            {
                StaticClass.ExceptionProcess(exce);
            }
        }

        public void RefreshAllData()
        {
        }

        private void NestingChildForm_Activated(object sender, EventArgs e)
        {
        }

        private void NestingChildForm_Deactivate(object sender, EventArgs e)
        {
        }

        private void NestingChildForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void FolderMRUArray_LabelClicked(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The cast throws for a file that is not an IDPhotoFileBitmap; the viewer is reloaded so
        /// the new copy appears on the pages.
        /// </summary>
        private void picRepositoryList_DoubleClickItem(IDPhotoFile file)
        {
            pagesViewer.ngSelected.AddCopy((IDPhotoFileBitmap)file);

            pagesViewer.ReloadSelectedGroup();
        }

        private void picRepositoryList_DeleteItem(IDPhotoFile file)
        {
            // The copy is found by its bitmap before removal; the group is then redrawn without
            // it.
            pagesViewer.ngSelected.Remove(pagesViewer.ngSelected.FindBmp((IDPhotoFileBitmap)file));

            pagesViewer.ReloadSelectedGroup();
        }

        /// <summary>
        /// The list is rebuilt for the new group's anchor and capacities, and the keywords link
        /// follows the SPKeywords export option.
        /// </summary>
        private void pagesViewer_OnSelectedGroupChagned(NestingGroup ng)
        {
            picRepositoryList.ReloadContent(PrintAndExport.layout, IDPhotoFile.files, false, ng.Anchor, ng.CapacityX, ng.CapacityY);

            keywordsLabel.Enabled = View.ExportPrintOptions.SPKeywords.Enable;
        }

        private void contentPanel_ClientSizeChanged(object sender, EventArgs e)
        {
            // The block runs at most once, because the flag is cleared first. A group size missing
            // from the viewer's dictionaries gives index 0 and no lock.
            if (isFirstClientSizeChange)
            {
                isFirstClientSizeChange = false;

                int groupSelectedIndex = pagesViewer.lastGrpSelectedIndxSizeDic.ContainsKey(pagesViewer.ngSelected.NGrpSize) ?
                                            pagesViewer.lastGrpSelectedIndxSizeDic[pagesViewer.ngSelected.NGrpSize] : 0;

                bool isLockSelected = pagesViewer.lockSelIndexSizeDic.ContainsKey(pagesViewer.ngSelected.NGrpSize) ?
                                            pagesViewer.lockSelIndexSizeDic[pagesViewer.ngSelected.NGrpSize] : false;

                ShownProcessInitialize(groupSelectedIndex, isLockSelected);
            }
        }

        /// <summary>
        /// Each edit is written straight to the selected paper, so the description is kept per
        /// paper format with no separate save step; the pages show it as it is printed.
        /// </summary>
        private void spAddDescTextBox_EditValueChanged(object sender, EventArgs e)
        {
            // The paper is updated before the outputer and redraw, so a later set-as-default or
            // format switch sees the same text.
            setDefaultValuesForFormat();
            pagesViewer.ngSelected.Outputer.UserText = spAddDescTextBox.Text;
            pagesViewer.ReloadSelectedGroup();
        }

        private void NestingChildForm_Shown(object sender, EventArgs e)
        {
            RefreshContetnt();
        }

        private void ForceFreeMemory()
        {
            pagesViewer.ngSelected.Outputer.ClearOutputKeeploadCount(true);
        }

        public void ActivateNestingChildForm()
        {
        }

        public void DeactivateNestingChildForm()
        {
        }

        /// <summary>
        /// Focus goes to the pages panel first; layout mode is ended before the nesting groups are
        /// built. The method returns true in every case.
        /// </summary>
        public bool ShownProcessInitialize(int selectedIndex = 0, bool lockSelected = false, bool ignoreSizeIncreasing = false)
        {
            pagesViewer.pagesPanel.Focus();

            pagesViewer.EndLayoutMode();

            pagesViewer.InitNestingGroups();

            ActivateNestingChildForm();

            return true;
        }

        private void whatToDoQuestion(TabActionsMessageBox.Operation operation)
        {
            try
            {
                // The pages of the selected group go to the printer, to JPEG files or to a disc.
                RefreshContetnt(true);
                PrintAndExportHelper helper = pagesViewer.ngSelected.Outputer;
                // With no template or no pages, only a message is shown and nothing is printed,
                // exported or burnt.
                if (helper.Template == null || helper.PagesCount == 0)
                {
                    MelnoLia.LngProvider.ShowMessageDialog(PrintAndExport.NoPhotosPrepared);
                    return;
                }
                // Set before naming because GenerateFileName receives helper.UserText, so the
                // pattern can use the description.
                helper.UserText = spAddDescTextBox.Text;
                // The pages are named by the file naming pattern of the settings.
                string orderName = ParametrizedTexts.GenerateFileName(Properties.Settings.Default.FileNamingPattern, helper.Template, helper.Photos, helper.Photos.Count, helper.UserText);
                // An empty pattern result falls back to "IdPhotos_" plus the local time as
                // yyyyMMdd_HHmmss.
                if (string.IsNullOrEmpty(orderName))
                    orderName = "IdPhotos_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
                // The paper's GroupByRow is used as the dpi for both export and burn.
                decimal dpi = Printer.paperSelected.GroupByRow;
                if (operation == TabActionsMessageBox.Operation.spPrintButton)
                {
                    // The virtual file printer writes the pages; another printer tells its state.
                    MelnoLia.SDKPrinters.Printer printer = Printer.printerSelected.Device;
                    // Refresh runs before IsReadyToPrint and the status text are read, so both
                    // reflect the device's current state.
                    if (printer != null)
                        printer.Refresh();
                    // Only a ready VirtualPrinter gets the pages; any other device, or none, shows
                    // its status text, which is empty when there is no device.
                    if (printer is MelnoLia.SDKPrinters.VirtualPrinter && printer.IsReadyToPrint)
                        helper.Print((MelnoLia.SDKPrinters.VirtualPrinter)printer, orderName);
                    else
                        MelnoLia.LngProvider.ShowMessageDialog("Printer state: $name", Printer.printerSelected.Name + ": " + (printer != null ? printer.PrinterStatusText : string.Empty));
                }
                else if (operation == TabActionsMessageBox.Operation.spExportButton)
                {
                    // A cancelled folder dialog exports nothing.
                    using (FolderBrowserDialog dialog = new FolderBrowserDialog())
                    {
                        if (dialog.ShowDialog(this) == DialogResult.OK)
                            helper.Export(dialog.SelectedPath, orderName, dpi);
                    }
                }
                else if (operation == TabActionsMessageBox.Operation.spBurnButton)
                {
                    // The pages are written to temporary JPEG files, burnt, then deleted.
                    List<string> jpgFiles = new List<string>(helper.Export(Path.Combine(Path.GetTempPath(), orderName), orderName, dpi, StatisticsStorage.StatisticsDb.OrderTypes.Burn));
                    using (BurnDisc.BurnForm burnForm = new BurnDisc.BurnForm(BurnDisc.BurnForm.BurnMode.BurnFiles, jpgFiles, IdPhotos.CustomMessageBoxes.PhotosSelectionMessageBox.RenderType.FullProcessed))
                        burnForm.ShowDialog(this);
                    // Deletion waits until the burn dialog is closed, whatever the user did in it.
                    spDeleteExportableTemporaryJPGFiles(jpgFiles);
                }
            }
            catch (Exception exce)
            {
                StaticClass.ExceptionProcess(exce);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The first failed delete ends the loop, leaving the remaining files on disk.
        /// </summary>
        private void spDeleteExportableTemporaryJPGFiles(List<string> jpgFiles)
        {
            try
            {
                foreach (string jpgFile in jpgFiles)
                    if (File.Exists(jpgFile))
                        File.Delete(jpgFile);
            }
            catch (Exception exce)
            {
                StaticClass.ExceptionProcess(exce);
            }
        }

        /// <summary>
        /// Each output button only picks the operation; whatToDoQuestion does the work.
        /// </summary>
        private void spExportButton_Click(object sender, EventArgs e)
        {
            try
            {
                whatToDoQuestion(TabActionsMessageBox.Operation.spExportButton);
            }
            catch (Exception exce)
            {
                StaticClass.ExceptionProcess(exce);
            }
            finally
            {
            }
        }

        private void spPrintButton_Click(object sender, EventArgs e)
        {
            try
            {
                whatToDoQuestion(TabActionsMessageBox.Operation.spPrintButton);
            }
            catch (Exception exce)
            {
                StaticClass.ExceptionProcess(exce);
            }
            finally
            {
            }
        }

        private void spPrintPropertiesButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Only an OK result updates the outputer's printer name, redraws the pages and
                // rebuilds the title.
                if (new PrintSetupForm().ShowDialog(F.MainForm) == DialogResult.OK)
                {
                    // The pages are drawn again for the printer chosen (its colour profile).
                    pagesViewer.ngSelected.Outputer.PrinterName = Printer.printerSelected.Name;
                    pagesViewer.ReloadSelectedGroup();
                    // Reuses the set-as-default handler with reset false, only to store the
                    // description and rebuild the title and subtitle.
                    pagesViewer_OnSetAsDefaultForFormat(false);
                }
            }
            catch (Exception exce)
            {
                StaticClass.ExceptionProcess(exce);
            }
            finally
            {
            }
        }

        private void spBurnButton_Click(object sender, EventArgs e)
        {
            try
            {
                whatToDoQuestion(TabActionsMessageBox.Operation.spBurnButton);
            }
            catch (Exception exce)
            {
                StaticClass.ExceptionProcess(exce);
            }
            finally
            {
            }
        }

        private void pagesViewer_AddNewLayout(object sender, EventArgs e)
        {
            picRepositoryList.ReloadContent(PrintAndExport.layout, IDPhotoFile.files, false, pagesViewer.ngSelected.Anchor, pagesViewer.ngSelected.CapacityX, pagesViewer.ngSelected.CapacityY);
        }

        /// <summary>
        /// The title and subtitle are rebuilt because the printer or paper name may have changed when defaults
        /// were set for the format.
        /// </summary>
        private void pagesViewer_OnSetAsDefaultForFormat(bool reset)
        {
            setDefaultValuesForFormat();

            drTitleLabel.Text = Printer.printerSelected.Name + " " + Printer.paperSelected.UIName;
            drSubtitleLabel.Text = string.Format(PrintAndExport.strsPrintAndExport[67] + ": {0} " + StaticDanishVariables.dPI + PrintAndExport.strsPrintAndExport[83] + " " + Printer.paperSelected.UIName, Printer.paperSelected.GroupByRow);
        }

        /// <summary>
        /// Stores the description on the selected paper; called both on every edit and when
        /// defaults are set for a format.
        /// </summary>
        private void setDefaultValuesForFormat()
        {
            Printer.paperSelected.AddingDescription = spAddDescTextBox.Text;
        }

        private void keywordsLabel_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Only the left button opens the menu; Cursor.Position and ContextMenuStrip.Show
                // both use screen coordinates.
                if (e.Button == MouseButtons.Left)
                    keywordsMenu.Show(Cursor.Position);
            }
            catch (Exception exce)
            {
                StaticClass.ExceptionProcess(exce);
            }
        }

        /// <summary>
        /// The keyword goes in at SelectionStart: text "ab" with the caret at 1 and Tag "DD"
        /// becomes "a&lt;DD&gt;b". Setting Text raises EditValueChanged, which stores the text and
        /// redraws the pages.
        /// </summary>
        private void keywordsMenuItem_Click(object sender, EventArgs e)
        {
            // The keyword is inserted at the caret of the description; the page prints it filled in
            // (ParametrizedTexts). The studio items name no keyword it knows.
            if (((ToolStripItem)sender).Tag != null)
                spAddDescTextBox.Text = spAddDescTextBox.Text.Insert(spAddDescTextBox.SelectionStart, "<" + ((ToolStripItem)sender).Tag + ">");
        }

        private void enableExportLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                DateTime expiry = new DateTime(2012, 5, 23);
                if (DateTime.Now.Date < expiry.Date)
                {
                    new RegisterForm().ShowDialog(IdPhotos.App.FrameForm);
                }
                if (DateTime.Now.Date >= expiry.Date)
                {
                    spExportButton.Enabled = true;
                    enableExportLinkLabel.Visible = false;
                    enableExportLinkLabel.LinkBehavior = IdPhotos.HelperClasses.OutputtingWndElements.NormalLinkBehavior;
                }
            }
            catch (Exception exce)
            {
                StaticClass.ExceptionProcess(exce);
            }
        }

        /// <summary>
        /// Disposing the container releases everything created with it: the bar manager, tooltip
        /// controller, binding sources and keywords menu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout and initialisation stay suspended until every control is configured and wired.
        /// The form adds the Fill panel first, and docking lays out the last-added controls first,
        /// so the bars, top, bottom and left panels take their edges before the pages viewer fills
        /// what is left.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsTopPanel = new Panel();
            this.drTitleLabel = new TextLabel();
            this.drSubtitleLabel = new TextLabel();
            this.prTopDivideLine = new PictureBox();
            this.dsBottomPanel = new Panel();
            this.dpBottomDivideLine = new PictureBox();
            this.spAddDescLabel = new Label();
            this.spAddDescTextBox = new DevExpress.XtraEditors.MemoEdit();
            this.keywordsLabel = new LinkLabel();
            this.enableExportLinkLabel = new LinkLabel();
            this.buttonsPanel_lngi = new Panel();
            this.spPrintPropertiesButton = new ExSimpleButton();
            this.spBurnButton = new ExSimpleButton();
            this.spExportButton = new ExDropDownButton();
            this.spPrintButton = new ExSimpleButton();
            this.contextPanel = new Panel();
            this.picRepositoryList = new PicRepositoryList();
            this.contentPanel = new Panel();
            this.pagesViewer = new PagesViewer();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.defaultToolTipController1 = new DevExpress.Utils.DefaultToolTipController(this.components);
            this.printerInfoBindingSource = new BindingSource(this.components);
            this.paperInfoBindingSource = new BindingSource(this.components);
            this.keywordsMenu = new ContextMenuStrip(this.components);
            this.keywordsCustNameMenuItem = new ToolStripMenuItem();
            this.keywordsFileNameMenuItem = new ToolStripMenuItem();
            this.keywordsIDPhotoTypeMenuItem = new ToolStripMenuItem();
            this.keywordsIDPhotoSizeMenuItem = new ToolStripMenuItem();
            this.keywordsPageSizeMenuItem = new ToolStripMenuItem();
            this.dateToolStripMenuItem = new ToolStripMenuItem();
            this.keywordsDateDayMenuItem = new ToolStripMenuItem();
            this.keywordsDateMonthMenuItem = new ToolStripMenuItem();
            this.keywordsDateYearMenuItem = new ToolStripMenuItem();
            this.keywordsDateCurrentMenuItem = new ToolStripMenuItem();
            this.keywordsDateCurrentPlus6MenuItem = new ToolStripMenuItem();
            this.keywordsCountryMenuItem = new ToolStripMenuItem();
            this.userCommentToolStripMenuItem = new ToolStripMenuItem();
            this.photoStudioToolStripMenuItem = new ToolStripMenuItem();
            this.photoStudioNameToolStripMenuItem = new ToolStripMenuItem();
            this.photoStudioAddressToolStripMenuItem = new ToolStripMenuItem();
            this.photoStudioPostCodeAndCityToolStripMenuItem = new ToolStripMenuItem();
            this.photoStudioPhoneToolStripMenuItem = new ToolStripMenuItem();
            this.dsTopPanel.SuspendLayout();
            this.dsBottomPanel.SuspendLayout();
            this.buttonsPanel_lngi.SuspendLayout();
            this.contextPanel.SuspendLayout();
            this.contentPanel.SuspendLayout();
            this.keywordsMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spAddDescTextBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prTopDivideLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpBottomDivideLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printerInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paperInfoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dsTopPanel
            // 
            this.dsTopPanel.Controls.Add(this.drSubtitleLabel);
            this.dsTopPanel.Controls.Add(this.drTitleLabel);
            this.dsTopPanel.Controls.Add(this.prTopDivideLine);
            this.dsTopPanel.Dock = DockStyle.Top;
            this.dsTopPanel.Name = "dsTopPanel";
            this.dsTopPanel.Height = 72;
            // 
            // drTitleLabel
            // 
            this.drTitleLabel.Name = "drTitleLabel";
            this.drTitleLabel.SetBounds(10, 8, 700, 28);
            // 
            // drSubtitleLabel
            // 
            this.drSubtitleLabel.Name = "drSubtitleLabel";
            this.drSubtitleLabel.SetBounds(10, 40, 700, 24);
            // A TextLabel draws its text left and vertically centred, then the label's own pass draws it again by TextAlign: alike, the two coincide.
            this.drTitleLabel.TextAlign = this.drSubtitleLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prTopDivideLine
            // 
            this.prTopDivideLine.Dock = DockStyle.Bottom;
            this.prTopDivideLine.Name = "prTopDivideLine";
            this.prTopDivideLine.TabStop = false;
            // 
            // dsBottomPanel
            // 
            this.dsBottomPanel.Controls.Add(this.buttonsPanel_lngi);
            this.dsBottomPanel.Controls.Add(this.enableExportLinkLabel);
            this.dsBottomPanel.Controls.Add(this.keywordsLabel);
            this.dsBottomPanel.Controls.Add(this.spAddDescTextBox);
            this.dsBottomPanel.Controls.Add(this.spAddDescLabel);
            this.dsBottomPanel.Controls.Add(this.dpBottomDivideLine);
            this.dsBottomPanel.Dock = DockStyle.Bottom;
            this.dsBottomPanel.Name = "dsBottomPanel";
            // 
            // dpBottomDivideLine
            // 
            this.dpBottomDivideLine.Dock = DockStyle.Top;
            this.dpBottomDivideLine.Name = "dpBottomDivideLine";
            this.dpBottomDivideLine.TabStop = false;
            // 
            // spAddDescLabel
            // 
            this.spAddDescLabel.AutoSize = true;
            this.spAddDescLabel.Name = "spAddDescLabel";
            this.spAddDescLabel.Location = new Point(10, 8);
            // 
            // spAddDescTextBox
            // 
            this.spAddDescTextBox.Name = "spAddDescTextBox";
            this.spAddDescTextBox.SetBounds(10, 28, 120, 60);
            this.spAddDescTextBox.EditValueChanged += new System.EventHandler(this.spAddDescTextBox_EditValueChanged);
            // 
            // keywordsLabel
            // 
            this.keywordsLabel.AutoSize = true;
            this.keywordsLabel.Name = "keywordsLabel";
            this.keywordsLabel.Location = new Point(140, 8);
            this.keywordsLabel.MouseDown += new MouseEventHandler(this.keywordsLabel_MouseDown);
            // 
            // enableExportLinkLabel
            // 
            this.enableExportLinkLabel.AutoSize = true;
            this.enableExportLinkLabel.Name = "enableExportLinkLabel";
            this.enableExportLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.enableExportLinkLabel_LinkClicked);
            // 
            // buttonsPanel_lngi
            // 
            this.buttonsPanel_lngi.Controls.Add(this.spPrintPropertiesButton);
            this.buttonsPanel_lngi.Controls.Add(this.spBurnButton);
            this.buttonsPanel_lngi.Controls.Add(this.spExportButton);
            this.buttonsPanel_lngi.Controls.Add(this.spPrintButton);
            this.buttonsPanel_lngi.Dock = DockStyle.Right;
            this.buttonsPanel_lngi.Name = "buttonsPanel_lngi";
            this.buttonsPanel_lngi.Width = 390;
            // 
            // spPrintPropertiesButton
            // 
            this.spPrintPropertiesButton.Name = "spPrintPropertiesButton";
            this.spPrintPropertiesButton.SetBounds(290, 14, 90, 30);
            this.spPrintPropertiesButton.Text = "Printer";
            this.spPrintPropertiesButton.Click += new System.EventHandler(this.spPrintPropertiesButton_Click);
            // 
            // spBurnButton
            // 
            this.spBurnButton.Name = "spBurnButton";
            this.spBurnButton.SetBounds(195, 14, 90, 30);
            this.spBurnButton.Text = "Burn";
            this.spBurnButton.Click += new System.EventHandler(this.spBurnButton_Click);
            // 
            // spExportButton
            // 
            this.spExportButton.Name = "spExportButton";
            this.spExportButton.SetBounds(100, 14, 90, 30);
            this.spExportButton.Text = "Export";
            this.spExportButton.Click += new System.EventHandler(this.spExportButton_Click);
            // 
            // spPrintButton
            // 
            this.spPrintButton.Name = "spPrintButton";
            this.spPrintButton.SetBounds(5, 14, 90, 30);
            this.spPrintButton.Text = "Print";
            this.spPrintButton.Click += new System.EventHandler(this.spPrintButton_Click);
            // 
            // contextPanel
            // 
            this.contextPanel.Controls.Add(this.picRepositoryList);
            this.contextPanel.Dock = DockStyle.Left;
            this.contextPanel.Name = "contextPanel";
            // 
            // picRepositoryList
            // 
            this.picRepositoryList.Dock = DockStyle.Fill;
            this.picRepositoryList.Name = "picRepositoryList";
            this.picRepositoryList.DoubleClickItem += this.picRepositoryList_DoubleClickItem;
            this.picRepositoryList.DeleteItem += this.picRepositoryList_DeleteItem;
            // 
            // contentPanel
            // 
            this.contentPanel.Controls.Add(this.pagesViewer);
            this.contentPanel.Dock = DockStyle.Fill;
            this.contentPanel.Name = "contentPanel";
            this.contentPanel.ClientSizeChanged += new System.EventHandler(this.contentPanel_ClientSizeChanged);
            // 
            // pagesViewer
            // 
            this.pagesViewer.Dock = DockStyle.Fill;
            this.pagesViewer.Name = "pagesViewer";
            this.pagesViewer.OnSelectedGroupChagned += this.pagesViewer_OnSelectedGroupChagned;
            this.pagesViewer.AddNewLayout += this.pagesViewer_AddNewLayout;
            this.pagesViewer.OnSetAsDefaultForFormat += this.pagesViewer_OnSetAsDefaultForFormat;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            // 
            // keywordsMenu
            // 
            this.keywordsMenu.Items.AddRange(new ToolStripItem[] {
            this.keywordsCustNameMenuItem,
            this.keywordsFileNameMenuItem,
            this.keywordsIDPhotoTypeMenuItem,
            this.keywordsIDPhotoSizeMenuItem,
            this.keywordsPageSizeMenuItem,
            this.dateToolStripMenuItem,
            this.keywordsDateDayMenuItem,
            this.keywordsDateMonthMenuItem,
            this.keywordsDateYearMenuItem,
            this.keywordsDateCurrentMenuItem,
            this.keywordsDateCurrentPlus6MenuItem,
            this.keywordsCountryMenuItem,
            this.userCommentToolStripMenuItem,
            this.photoStudioToolStripMenuItem,
            this.photoStudioNameToolStripMenuItem,
            this.photoStudioAddressToolStripMenuItem,
            this.photoStudioPostCodeAndCityToolStripMenuItem,
            this.photoStudioPhoneToolStripMenuItem});
            this.keywordsMenu.Name = "keywordsMenu";
            this.keywordsCustNameMenuItem.Name = "keywordsCustNameMenuItem";
            this.keywordsCustNameMenuItem.Tag = "CustomerName";
            this.keywordsCustNameMenuItem.Click += new System.EventHandler(this.keywordsMenuItem_Click);
            this.keywordsFileNameMenuItem.Name = "keywordsFileNameMenuItem";
            this.keywordsFileNameMenuItem.Tag = "FileName";
            this.keywordsFileNameMenuItem.Click += new System.EventHandler(this.keywordsMenuItem_Click);
            this.keywordsIDPhotoTypeMenuItem.Name = "keywordsIDPhotoTypeMenuItem";
            this.keywordsIDPhotoTypeMenuItem.Tag = "IDPhotoType";
            this.keywordsIDPhotoTypeMenuItem.Click += new System.EventHandler(this.keywordsMenuItem_Click);
            this.keywordsIDPhotoSizeMenuItem.Name = "keywordsIDPhotoSizeMenuItem";
            this.keywordsIDPhotoSizeMenuItem.Tag = "IDPhotoSize";
            this.keywordsIDPhotoSizeMenuItem.Click += new System.EventHandler(this.keywordsMenuItem_Click);
            this.keywordsPageSizeMenuItem.Name = "keywordsPageSizeMenuItem";
            this.keywordsPageSizeMenuItem.Tag = "PageSize";
            this.keywordsPageSizeMenuItem.Click += new System.EventHandler(this.keywordsMenuItem_Click);
            this.dateToolStripMenuItem.Enabled = false;
            this.dateToolStripMenuItem.Name = "dateToolStripMenuItem";
            this.keywordsDateDayMenuItem.Name = "keywordsDateDayMenuItem";
            this.keywordsDateDayMenuItem.Tag = "DD";
            this.keywordsDateDayMenuItem.Click += new System.EventHandler(this.keywordsMenuItem_Click);
            this.keywordsDateMonthMenuItem.Name = "keywordsDateMonthMenuItem";
            this.keywordsDateMonthMenuItem.Tag = "MM";
            this.keywordsDateMonthMenuItem.Click += new System.EventHandler(this.keywordsMenuItem_Click);
            this.keywordsDateYearMenuItem.Name = "keywordsDateYearMenuItem";
            this.keywordsDateYearMenuItem.Tag = "YYYY";
            this.keywordsDateYearMenuItem.Click += new System.EventHandler(this.keywordsMenuItem_Click);
            this.keywordsDateCurrentMenuItem.Name = "keywordsDateCurrentMenuItem";
            this.keywordsDateCurrentMenuItem.Tag = "CurrentDate";
            this.keywordsDateCurrentMenuItem.Click += new System.EventHandler(this.keywordsMenuItem_Click);
            this.keywordsDateCurrentPlus6MenuItem.Name = "keywordsDateCurrentPlus6MenuItem";
            this.keywordsDateCurrentPlus6MenuItem.Tag = "CurrentDate+6m";
            this.keywordsDateCurrentPlus6MenuItem.Click += new System.EventHandler(this.keywordsMenuItem_Click);
            this.keywordsCountryMenuItem.Name = "keywordsCountryMenuItem";
            this.keywordsCountryMenuItem.Tag = "Country";
            this.keywordsCountryMenuItem.Click += new System.EventHandler(this.keywordsMenuItem_Click);
            this.userCommentToolStripMenuItem.Name = "userCommentToolStripMenuItem";
            this.userCommentToolStripMenuItem.Tag = "UserComment";
            this.userCommentToolStripMenuItem.Click += new System.EventHandler(this.keywordsMenuItem_Click);
            this.photoStudioToolStripMenuItem.Enabled = false;
            this.photoStudioToolStripMenuItem.Name = "photoStudioToolStripMenuItem";
            this.photoStudioNameToolStripMenuItem.Name = "photoStudioNameToolStripMenuItem";
            this.photoStudioNameToolStripMenuItem.Click += new System.EventHandler(this.keywordsMenuItem_Click);
            this.photoStudioAddressToolStripMenuItem.Name = "photoStudioAddressToolStripMenuItem";
            this.photoStudioAddressToolStripMenuItem.Click += new System.EventHandler(this.keywordsMenuItem_Click);
            this.photoStudioPostCodeAndCityToolStripMenuItem.Name = "photoStudioPostCodeAndCityToolStripMenuItem";
            this.photoStudioPostCodeAndCityToolStripMenuItem.Click += new System.EventHandler(this.keywordsMenuItem_Click);
            this.photoStudioPhoneToolStripMenuItem.Name = "photoStudioPhoneToolStripMenuItem";
            this.photoStudioPhoneToolStripMenuItem.Click += new System.EventHandler(this.keywordsMenuItem_Click);
            // 
            // PrintChildForm
            // 
            this.Controls.Add(this.contentPanel);
            this.Controls.Add(this.contextPanel);
            this.Controls.Add(this.dsBottomPanel);
            this.Controls.Add(this.dsTopPanel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PrintChildForm";
            this.Text = "Print";
            this.Activated += new System.EventHandler(this.NestingChildForm_Activated);
            this.Deactivate += new System.EventHandler(this.NestingChildForm_Deactivate);
            this.FormClosed += new FormClosedEventHandler(this.NestingChildForm_FormClosed);
            this.Shown += new System.EventHandler(this.NestingChildForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.spAddDescTextBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prTopDivideLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpBottomDivideLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printerInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paperInfoBindingSource)).EndInit();
            this.keywordsMenu.ResumeLayout(false);
            this.contentPanel.ResumeLayout(false);
            this.contextPanel.ResumeLayout(false);
            this.buttonsPanel_lngi.ResumeLayout(false);
            this.dsBottomPanel.ResumeLayout(false);
            this.dsBottomPanel.PerformLayout();
            this.dsTopPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
