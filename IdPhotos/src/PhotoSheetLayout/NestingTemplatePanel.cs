/*
 * Shows one PhotoItem control for each template in NestingSettings.Current.Templates in a flow
 * layout, followed by an AddButton that is kept as the last control. RefreshLayout is the central
 * step: it sizes each item from its nesting object, decides which items are visible from
 * DisplayFlags, the group filter and availability, and rebuilds selectedItems from every item
 * whose count is above zero. Most property setters push the new value into the items and then call
 * RefreshLayout, while BeginUpdate and EndUpdate batch those calls through updateCount. Photo
 * sources are linked to the templates' photo slots by AssociatePhotos, and the selected items are
 * grouped by printer and paper for output.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IdPhotos.Nesting;
using MelnoLia.Units;
using PrinterSupport;

namespace PhotoSheetLayout
{
    public sealed class NestingTemplatePanel : FlowLayoutPanel
    {
        /// <summary>
        /// Nesting depth of BeginUpdate calls; while it is above zero, RefreshLayout and the
        /// StatusText repaint are skipped.
        /// </summary>
        private int updateCount = 0;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public String GroupFilter { get { return groupFilter; } set { if (value != groupFilter) { groupFilter = value; RefreshLayout(); } } }
        private String groupFilter;
        /// <summary>
        /// Scale passed to Unit.Pixels when RefreshLayout converts template sizes; the profile
        /// cache is cleared before the new scale is applied.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal UnitValue { get { return unitValue; } set { if (value != unitValue) { if (ProfileStore != null) ProfileStore.ClearCache(); unitValue = value; RefreshLayout(); } } }
        private decimal unitValue;
        private PhotoSourceList photoSources;
        private readonly ProfileStore profileStore;
        private List<PhotoItem> items;
        private List<PhotoItem> selectedItems;
        private String statusText;
        private Boolean showFrame;
        private Boolean showLabels;
        private Boolean showMarks;
        private Boolean skipSelection;
        private Boolean isLocked;
        private Boolean hideFrames;
        private Boolean showNumbers;
        private String printerName;
        private String paperName;
        /// <summary>
        /// Templates and primary certificates are shown by default; secondary certificates must be
        /// switched on.
        /// </summary>
        private LayoutFlags displayFlags = LayoutFlags.Templates | LayoutFlags.PrimaryCertificates;
        private Boolean showGrid;
        /// <summary>
        /// True by default, so items are shown without checking IsAvailable unless this is cleared.
        /// </summary>
        private Boolean includeUncertified = true;
        [Browsable(false)]
        public System.String PrinterName { get { return printerName; } set { printerName = value; } }
        [Browsable(false)]
        public System.String PaperName { get { return paperName; } set { paperName = value; } }
        private Boolean highlightAll;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public PhotoSourceList PhotoSources
        {
            get
            {
                return photoSources;
            }
            // Assigning null stores it but skips both photo matching and relayout.
            set
            {
                photoSources = value;
                if (PhotoSources != null)
                {
                    AssociatePhotos();
                    RefreshLayout();
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public String StatusText
        {
            get
            {
                return statusText;
            }
            // Repaints at once only outside a BeginUpdate/EndUpdate batch.
            set
            {
                statusText = value;
                if (updateCount == 0)
                {
                    Refresh();
                }
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<PhotoItem> Items
        {
            get
            {
                return items;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public List<PhotoItem> SelectedItems
        {
            get
            {
                return selectedItems;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public ProfileStore ProfileStore
        {
            get
            {
                return profileStore;
            }
        }

        /// <summary>
        /// Like the other display toggles, a changed value is pushed into every item before the
        /// relayout; setting the same value does nothing.
        /// </summary>
        public Boolean ShowFrame
        {
            get
            {
                return showFrame;
            }
            set
            {
                if (showFrame != value)
                {
                    showFrame = value;
                    foreach (var item in items)
                        item.SetShowFrame(value);
                    RefreshLayout();
                }
            }
        }

        public Boolean ShowLabels
        {
            get
            {
                return showLabels;
            }
            set
            {
                if (showLabels != value)
                {
                    showLabels = value;
                    foreach (var item in items)
                        item.SetShowLabels(value);
                    RefreshLayout();
                }
            }
        }

        public Boolean ShowGrid
        {
            get
            {
                return showGrid;
            }
            set
            {
                if (showGrid != value)
                {
                    showGrid = value;
                    foreach (var item in items)
                        item.SetShowGrid(value);
                    RefreshLayout();
                }
            }
        }

        public Boolean ShowMarks
        {
            get
            {
                return showMarks;
            }
            set
            {
                if (showMarks != value)
                {
                    showMarks = value;
                    foreach (var item in items)
                        item.SetShowMarks(value);
                    RefreshLayout();
                }
            }
        }

        public Boolean HighlightAll
        {
            get
            {
                return highlightAll;
            }
            set
            {
                if (highlightAll != value)
                {
                    highlightAll = value;
                    foreach (var item in items)
                        item.SetShowGrid(false);
                    RefreshLayout();
                }
            }
        }

        /// <summary>
        /// Frames are drawn only while ShowFrame is on and the panel is unlocked, e.g. ShowFrame
        /// true with IsLocked true gives SetShowFrame(false).
        /// </summary>
        public Boolean IsLocked
        {
            get
            {
                return isLocked;
            }
            set
            {
                if (isLocked != value)
                {
                    isLocked = value;
                    foreach (var item in items)
                        item.SetShowFrame(showFrame && !isLocked);
                    RefreshLayout();
                }
            }
        }

        public Boolean HideFrames
        {
            get
            {
                return hideFrames;
            }
            set
            {
                if (hideFrames != value)
                {
                    hideFrames = value;
                    foreach (var item in items)
                        item.SetShowLabels(!hideFrames & value);
                    RefreshLayout();
                }
            }
        }

        public Boolean ShowNumbers
        {
            get
            {
                return showNumbers;
            }
            set
            {
                if (showNumbers != value)
                {
                    showNumbers = value;
                    foreach (var item in items)
                        item.SetShowMarks(!showNumbers & value);
                    RefreshLayout();
                }
            }
        }

        /// <summary>
        /// Unlike the toggles above, this setter and the next two relayout even when the value is
        /// unchanged.
        /// </summary>
        public LayoutFlags DisplayFlags
        {
            get
            {
                return displayFlags;
            }
            set
            {
                displayFlags = value;
                RefreshLayout();
            }
        }

        public Boolean IncludeUncertified
        {
            get
            {
                return includeUncertified;
            }
            set
            {
                includeUncertified = value;
                RefreshLayout();
            }
        }

        public Boolean SkipSelection
        {
            get
            {
                return skipSelection;
            }
            set
            {
                skipSelection = value;
                RefreshLayout();
            }
        }

        public System.String CustomCaption { get; set; }

        /// <summary>
        /// Hides the inherited property, so a value stored here does not reach the base control's
        /// own background painting.
        /// </summary>
        public new System.Drawing.Bitmap BackgroundImage { get; set; }

        /// <summary>
        /// Raised after each completed relayout and after each item count change; SelectionChanged
        /// is raised only on count changes.
        /// </summary>
        public event EventHandler LayoutChanged;

        public event EventHandler SelectionChanged;

        public event EventHandler AddClicked;

        /// <summary>
        /// Keeps selectedItems current between relayouts: an item whose count drops to zero is
        /// removed, and any other item is added once.
        /// </summary>
        private void OnItemCountChanged(object sender, EventArgs e)
        {
            var changedItem = sender as PhotoItem;
            if ((changedItem != null) && (changedItem.GetCount() == 0))
            {
                selectedItems.Remove(changedItem);
            }
            else if (!selectedItems.Contains(changedItem))
            {
                selectedItems.Add(changedItem);
            }
            LayoutChanged?.Invoke(this, EventArgs.Empty);
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Returns early during an update batch or without a license, so callers cannot rely on the
        /// layout having changed.
        /// </summary>
        private void RefreshLayout(bool reserved = false)
        {
            if (updateCount > 0 || !LicenseCheck.IsLicensed())
                return;

            SuspendLayout();
            // The first configured group name acts as the group that shows every template in the
            // filter below.
            string currentGroupName = NestingSettings.Current.Groups[0].GroupName;

            // Rebuilt from scratch on every relayout; items with a count above zero are selected
            // whether or not they are visible.
            selectedItems = new List<PhotoItem>();

            // Certificate visibility is judged against the document spec of the first photo source
            // only.
            var selectedSpec = PhotoSources?.Count > 0 ? photoSources[0].GetDocumentSpec() : null;

            // Extra room added around each template's own size, e.g. a 100×150 pixel template
            // gives a 118×172 item.
            var wh = new Size(18, 22);
            var margin = new System.Windows.Forms.Padding(10, 5, 2, 5);

            foreach (var item in items)
            {
                UnitSize temp = item.GetNestingObject().MySize.ConvertTo(Unit.Pixels(unitValue));
                item.Width = (int)(temp.Width.Value + wh.Width);
                item.Height = (int)(temp.Height.Value + wh.Height);
                item.Margin = margin;
                item.BackColor = this.BackColor;

                // An item starts hidden and becomes visible if any enabled display flag accepts
                // it: a non-certificate under Templates, or a certificate type listed by the spec
                // under the enabled certificate flag.
                var vis = false;
                if ((DisplayFlags & LayoutFlags.Templates) != 0)
                    vis |= !item.GetNestingObject().IsCertificate;
                if ((DisplayFlags & LayoutFlags.PrimaryCertificates) != 0)
                    vis |= selectedSpec?.PrimaryCertificates?.Contains(item.GetNestingObject().CertificateType) == true;
                if ((DisplayFlags & LayoutFlags.SecondaryCertificates) != 0)
                    vis |= selectedSpec?.SecondaryCertificates?.Contains(item.GetNestingObject().CertificateType) == true;

                // A template passes only if it matches the group filter and the availability rule.
                // With no filter, only templates with a copy count above zero show; the first
                // configured group name shows every template. With IncludeUncertified set,
                // availability is not checked; with it cleared, a template must also report
                // IsAvailable to be shown.
                vis &= ((groupFilter == null && item.GetCount() > 0) ||
                        groupFilter == currentGroupName ||
                        item.GetNestingObject().GroupName == groupFilter) &&
                       (item.IsAvailable() || includeUncertified);

                item.Visible = vis;
                if (item.GetCount() > 0)
                    selectedItems.Add(item);
            }

            // Sizes the trailing add button like the first visible item without the extra room,
            // e.g. 100×150 for the example above, or 200×300 when no item is visible; its margin
            // is the item margin shifted by 3 on the left and top.
            if (this.Controls[this.Controls.Count - 1] is AddButton)
            {
                var itm = items.FirstOrDefault(i => i.Visible);
                this.Controls[this.Controls.Count - 1].Size = itm != null ? new Size(itm.Width - wh.Width, itm.Height - wh.Height) : new Size(200, 300);
                this.Controls[this.Controls.Count - 1].Margin = new System.Windows.Forms.Padding(margin.Left + 3, margin.Top + 3, margin.Right, margin.Bottom);
            }

            // Layout is resumed before the repaint so the new sizes and visibility are drawn
            // together.
            ResumeLayout();
            Refresh();

            LayoutChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// When the license check fails, neither the profile store nor the templates are loaded.
        /// </summary>
        public NestingTemplatePanel()
        {
            InitializeComponent();
            DoubleBuffered = true;

            if (LicenseCheck.IsLicensed())
            {
                profileStore = new ProfileStore(true);
                LoadTemplates();
            }
        }

        private void OnPanelMouseEnter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// For each item, every source that is selected (or any source when SkipSelection is set)
        /// and has a document spec is tried against each photo slot; a failed match clears that
        /// slot. With SkipSelection set, only the first source with a spec is used.
        /// </summary>
        private void AssociatePhotos()
        {
            if (photoSources != null)
            {
                foreach (var item in items)
                {
                    var no = item.GetNestingObject();
                    foreach (var c in photoSources)
                    {
                        if ((SkipSelection || c.IsSelected) && c.GetDocumentSpec() != null)
                        {
                            foreach (var ipd in no.PhotoContentDataList)
                            {
                                if (!ipd.AssociatePhotoIfMatch(c.GetFilePath(), c.GetDocumentSpec().PhotoFormat, true, false))
                                    ipd.AssociatedPhotoFile = String.Empty;
                            }

                            if (SkipSelection)
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same matching as AssociatePhotos, limited to items whose template file name equals the
        /// argument ignoring case; it does not relayout.
        /// </summary>
        public void AssignPhotosToFile(String nestingObjectFileName)
        {
            if (photoSources != null)
            {
                foreach (var item in items.Where(tmp => tmp.GetNestingObject().SourceFileName.ToLower().Equals(nestingObjectFileName.ToLower())))
                {
                    var no = item.GetNestingObject();
                    foreach (var c in photoSources)
                    {
                        if ((SkipSelection || c.IsSelected) && c.GetDocumentSpec() != null)
                        {
                            foreach (var ipd in no.PhotoContentDataList)
                            {
                                if (!ipd.AssociatePhotoIfMatch(c.GetFilePath(), c.GetDocumentSpec().PhotoFormat, true, false))
                                    ipd.AssociatedPhotoFile = String.Empty;
                            }

                            if (SkipSelection)
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces all controls; new items start hidden at 200×200 with the current display
        /// toggles, and stay hidden until RefreshLayout decides their visibility.
        /// </summary>
        public void LoadTemplates()
        {
            var templates = NestingSettings.Current.Templates;
            items = new List<PhotoItem>(templates.Length);

            SuspendLayout();
            Controls.Clear();
            foreach (var template in templates)
            {
                PhotoItem itm = new PhotoItem(this, template)
                {
                    Width = 200,
                    Height = 200,
                };
                itm.SetShowFrame(ShowFrame);
                itm.SetShowMarks(ShowMarks);
                itm.SetShowLabels(ShowLabels);
                itm.SetShowGrid(ShowGrid);
                Controls.Add(itm);
                items.Add(itm);
                itm.Visible = false;
                itm.AddCountChangedHandler(OnItemCountChanged);
            }

            // The add button is created only if Templates is in DisplayFlags at load time; later
            // flag changes do not add or remove it.
            if ((DisplayFlags & LayoutFlags.Templates) != 0)
            {
                var addButton = new AddButton();
                addButton.AddClickHandler(OnAddButtonClicked);
                Controls.Add(addButton);
            }

            ResumeLayout();
        }

        /// <summary>
        /// Expects the last control to be the add button, which it casts, unhooks and removes
        /// before appending items for templates whose file name matches ignoring case.
        /// </summary>
        public void ReloadTemplate(String templateFileName)
        {
            var templates = NestingSettings.Current.Templates;

            SuspendLayout();
            ((AddButton)Controls[Controls.Count - 1]).RemoveClickHandler(OnAddButtonClicked);
            Controls.RemoveAt(Controls.Count - 1);
            foreach (var item in templates.Where(tmp => tmp.SourceFileName.ToLower().Equals(templateFileName.ToLower())))
            {
                PhotoItem itm = new PhotoItem(this, item)
                {
                    Width = 200,
                    Height = 200,
                };
                itm.SetShowFrame(ShowFrame);
                itm.SetShowMarks(ShowMarks);
                itm.SetShowLabels(ShowLabels);
                itm.SetShowGrid(ShowGrid);
                Controls.Add(itm);
                items.Add(itm);
                itm.Visible = false;
                itm.AddCountChangedHandler(OnItemCountChanged);
            }

            // The button is re-added after the new items so it stays last, which RefreshLayout
            // relies on when sizing it.
            var addButton = new AddButton();
            addButton.AddClickHandler(OnAddButtonClicked);
            Controls.Add(addButton);

            ResumeLayout();
        }

        private void OnAddButtonClicked(object sender, EventArgs e)
        {
            AddClicked?.Invoke(sender, e);
        }

        public void BeginUpdate()
        {
            updateCount++;
        }


        /// <summary>
        /// RefreshLayout returns early while the counter is still positive, so nested batches
        /// relayout once at the outermost EndUpdate.
        /// </summary>
        public void EndUpdate()
        {
            updateCount--;
            RefreshLayout();
        }

        /// <summary>
        /// Iterates a copy so that any changes OnItemCountChanged makes to selectedItems do not
        /// disturb the loop; the batch limits the work to one relayout at the end.
        /// </summary>
        public void ClearSelectedItems()
        {
            BeginUpdate();

            var tmpitms = new List<PhotoItem>(selectedItems);
            foreach (var item in tmpitms)
            {
                if (item.GetCount() > 0)
                    item.SetCount(0);
            }


            EndUpdate();
        }

        /// <summary>
        /// Groups selected items by the group name PrinterCatalog gives for each item's printer and
        /// paper; groups are returned in order of first appearance, e.g. items on A, B, A yield [A
        /// with two items, B].
        /// </summary>
        public List<PrinterGroup> GetPrinterGroups()
        {
            var pSettings = new System.Drawing.Printing.PrinterSettings();

            var printer = pSettings.PrinterName;

            Dictionary<String, PrinterGroup> groups = new Dictionary<string, PrinterGroup>();
            List<PrinterGroup> ret = new List<PrinterGroup>();
            foreach (var item in SelectedItems)
            {
                var p = item.GetNestingObject().AssociatedPrinter;
                var pp = item.GetNestingObject().AssociatedPaper;
                var gName = PrinterCatalog.Instance.GetGroupName(p, pp);
                if (groups.ContainsKey(gName))
                {
                    groups[gName].AddItem(item);
                }
                else
                {
                    var container = new PrinterGroup(p, pp, gName);
                    container.AddItem(item);
                    groups.Add(gName, container);
                    ret.Add(container);
                }
            }

            return ret;
        }

        /// <summary>
        /// Puts every selected item into one group, whatever its printer or paper.
        /// </summary>
        public PrinterGroup GetExportGroup()
        {
            var c = new PrinterGroup("Export", "Export", "Export");
            foreach (var item in SelectedItems)
            {
                c.AddItem(item);
            }

            return c;
        }

        /// <summary>
        /// Sums the counts of the selected items, which all have a count above zero as of the last
        /// relayout.
        /// </summary>
        public int GetTotalCount()
        {
            var ret = SelectedItems.Sum(item => item.GetCount());
            return ret;
        }

        public void AddPhotoSource(Guid id, ImageDragData photoSource)
        {
            photoSources.Add(photoSource);
        }

        /// <summary>
        /// Clears each photo slot whose associated file equals the id ignoring case, and repaints
        /// only if at least one slot was cleared.
        /// </summary>
        public void RemovePhotoSource(String id)
        {
            photoSources.RemoveById(id);
            bool vC = false;
            foreach (var item in items)
            {
                foreach (var ipd in item.GetNestingObject().PhotoContentDataList)
                {
                    if (ipd.AssociatedPhotoFile.ToLower().Equals(id.ToLower()))
                    {
                        ipd.AssociatedPhotoFile = String.Empty;
                        vC = true;
                    }
                }
            }

            if (vC) Refresh();
        }

        /// <summary>
        /// Certificates are not checked against the print area, and an empty selection returns
        /// true.
        /// </summary>
        public bool AllItemsFit(RectangleF printArea)
        {
            return SelectedItems.All(item => item.GetNestingObject().IsCertificate || item.FitsInto(printArea));
        }

        /// <summary>
        /// Re-runs photo matching before the relayout so the items draw with their current photos.
        /// </summary>
        public void RefreshPhotoState()
        {
            AssociatePhotos();
            RefreshLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Items copy this background color in RefreshLayout so they blend into the panel.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();

            BackColor = System.Drawing.Color.FromArgb(226, 238, 255);
            MouseEnter += OnPanelMouseEnter;

            ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
    }
}
