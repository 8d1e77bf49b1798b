/*
 * A Windows Forms control that derives from FlowLayoutPanel. It keeps its preview settings in
 * private fields: the preview resolution starts at 150, a nesting processor is built once when the
 * control is created, and the printer and paper names start as empty strings. It declares three
 * events that a host form can subscribe to. Most of its public properties are hidden from the
 * designer, so the host sets them in code at run time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraLayout.Utils;
using IdPhotos.HelperClasses;
using IdPhotos.Nesting;
using IdPhotos.Package;

namespace IdPhotos.CustomControls
{
    public sealed class PagesPreview : System.Windows.Forms.FlowLayoutPanel
    {
        private string groupFilter;
        /// <summary>
        /// Initial preview resolution, which the PreviewDpi getter reads back. The decimal literal
        /// suffix keeps the value exact, with no floating-point rounding.
        /// </summary>
        private decimal previewDpi = 150m;
        private IDPhotoClassCollection idFiles;
        /// <summary>
        /// Readonly, so each control owns one processor for its whole lifetime and the reference
        /// cannot be swapped after construction. Both constructor arguments are passed as null.
        /// </summary>
        private readonly NestingProcessor nProc = new NestingProcessor(null, null);
        private int lockUpdate;
        private List<PagePreviewItem> items;
        private List<PagePreviewItem> selectedItems;
        /// <summary>
        /// Starts as an empty string rather than null, so code that reads the field directly does
        /// not meet a null string.
        /// </summary>
        private string userText = string.Empty;
        private AdditionalParams additionalParams;
        private bool forceDrawCutLines;
        private bool forceUsingCutMargin;
        private bool forceDrawCenterLines;
        private bool hideNotMatchedLayouts;
        private bool singlePhotoMode;
        private bool hideDrawCutLines;
        private bool hideUsingCutMargin;
        private bool hideDrawCenterLines;
        private ContentType contentFilter;
        private bool disableFaceMask;
        private bool hideDrawDisableForceMask;
        private bool hideAddNewLayoutTile;

        public bool ForceDrawCutLines { get { return true; } set { } }
        public bool ForceUsingCutMargin { get { return true; } set { } }
        public bool DisableFaceMask { get { return true; } set { } }
        public bool ForceDrawCenterLines { get { return true; } set { } }
        public bool HideDrawDisableFoceMask { get { return true; } set { } }
        public bool HideDrawCutLines { get { return true; } set { } }
        public bool HideUsingCutMargin { get { return true; } set { } }
        public bool HideDrawCenterLines { get { return true; } set { } }
        public ContentType ContentFilter { get { return contentFilter; } set { } }
        public bool HideAddNewLayoutTile { get { return true; } set { } }
        public bool HideNotMatchedLayouts { get { return true; } set { } }
        public bool SinglePhotoMode { get { return true; } set { } }

        /// <summary>
        /// Browsable(false) keeps this property out of the Properties window.
        /// DesignerSerializationVisibility.Hidden stops the designer from writing its value into
        /// InitializeComponent, so a value set at design time is not persisted to generated code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public string GroupFilter
        {
            get { return null; }
            set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal PreviewDpi
        {
            get { return previewDpi; } set {  }
        }

        /// <summary>
        /// Carries only Browsable(false), unlike its neighbours, so it is hidden from the property
        /// grid while designer serialization stays at its default. The empty-string initializer
        /// means a newly created control never reports null here.
        /// </summary>
        [Browsable(false)]
        public string PrinterName { get; set; } = string.Empty;

        /// <summary>
        /// Follows the same pattern as PrinterName: hidden from the grid and initialized to an
        /// empty string rather than null.
        /// </summary>
        [Browsable(false)]
        public string PaperName { get; set; } = string.Empty;


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public string UserText { get { return null; } set { } }



        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AdditionalParams AdditionalParams { get { return null; } set { } }

        /// <summary>
        /// A plain field that no property on this control exposes.
        /// </summary>
        private PrinterProfile printerProfile;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IDPhotoClassCollection IdFiles { get { return null; } set { } }

        private void ppi_PrintCountChanged(object sender, EventArgs e)
        {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<PagePreviewItem> Items { get { return null; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public List<PagePreviewItem> SelectedItems { get { return null; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public NestingProcessor NestingProcessor { get { return null; } }

        /// <summary>
        /// Events declared with the standard EventHandler signature. A subscriber receives the
        /// sender and an EventArgs carrying no data, so it must query the control itself for the
        /// new selection or quantities.
        /// </summary>
        public event EventHandler SelectionChanged;

        public event EventHandler QuantityChanged;

        public event EventHandler AddNewLayout;

        /// <summary>
        /// Overrides the standard Control dispose pattern. The disposing argument is true when
        /// called through Dispose() and false when called from the finalizer, where managed members
        /// must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
        }

        private void updatePreview(bool byReset = false)
        {
        }

        private void PagesPreview_MouseEnter(object sender, EventArgs e)
        {
        }

        private void FitPhotosToTemplates()
        {
        }

        private void addLayout_OnAddNewLayout(object sender, EventArgs e)
        {
        }

        #region "Component Designer generated code"

        /// <summary>
        /// The designer's container for components. In the standard pattern it is created in
        /// InitializeComponent and released when the control is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
        }
        #endregion

        public void AssociatePhotoIfMatch(string nestingObjectFileName)
        {
        }

        /// <summary>
        /// The parameterless public constructor lets the Windows Forms designer create this control
        /// on a form.
        /// </summary>
        public PagesPreview()
        {
        }

        public void RecreateItems()
        {
        }

        public void InsertNewItem(string templateFileName)
        {
        }

        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
        }



        public void ResetAllPrintCount()
        {
            
        }


        /// <summary>
        /// Hosts receive a list of groups here, while GetSelectedItemsForExport below returns a
        /// single group.
        /// </summary>
        public List<PrinterGroup> GetSelectedItemsGroupByPrinters()
        {
            return null;
        }

        public PrinterGroup GetSelectedItemsForExport()
        {
            return null;
        }

        public int GetSelectedQunatity()
        {
            return 0;
        }

        public void AddNewPhotoFile(Guid localId, Package.IDPhotoFile file)
        {
        }

        public void SmartClean(string fileName)
        {
        }

        /// <summary>
        /// The print area is passed as a RectangleF, so page bounds are compared in floating-point
        /// coordinates.
        /// </summary>
        public bool IsAllSelectedPagesInPrinterArea(RectangleF printArea)
        {
            return true;
        }

        public void ReasignPhotosToTemplates()
        {
        }
    }
}
