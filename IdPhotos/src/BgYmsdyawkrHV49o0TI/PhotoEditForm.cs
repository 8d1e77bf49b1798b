/*
 * Declares the instance state of a DevExpress XtraForm that implements IPhotoEditView, split into
 * two kinds of fields. Plain state such as flags, strings, a page index and lists gets explicit
 * starting values of false, zero, null or string.Empty. Most control and component fields have no
 * initializer, so they stay null until something assigns them, and any member that touches them
 * before then throws NullReferenceException. Every field here is private instance state that any
 * method of the form can read or change, with no locking. The form can therefore only be used
 * safely from the thread that owns it.
 */
using System.Collections.Generic;

namespace BgYmsdyawkrHV49o0TI
{
    public partial class PhotoEditForm : DevExpress.XtraEditors.XtraForm, IPhotoEditView
    {
        private OpenMode currentRecord;
        /// <summary>
        /// Starts null, so code that reads the document must check for null or run only after it is
        /// assigned.
        /// </summary>
        private PhotoDocument document = null;
        private RowStyle rowStyle = null;
        /// <summary>
        /// Because the field is readonly, only a field initializer or a constructor of this class
        /// can change it. After construction it stays string.Empty unless a constructor replaced
        /// it.
        /// </summary>
        private readonly string placeholderText = string.Empty;
        private PanelStyle headerStyle = null;
        /// <summary>
        /// Starts false, so editing counts as off until code sets it to true.
        /// </summary>
        private bool canEdit = false;
        private RowStyle altRowStyle = null;
        /// <summary>
        /// Uses the type nested in OpenMode. It has no initializer, so it holds that type's default
        /// value.
        /// </summary>
        private OpenMode.PhotoSettings photoSettings;
        /// <summary>
        /// Starts as string.Empty rather than null, so calls such as Length or Trim on it cannot
        /// throw before it is first assigned.
        /// </summary>
        private string pendingText = string.Empty;
        /// <summary>
        /// Starts null, so reading its Length or indexing into it before an array is assigned
        /// throws NullReferenceException.
        /// </summary>
        private int[] previewSlots = null;
        private DataModel dataModel = null;
        private TitleLabel titleStyle;
        private ValueFormatter formatter = null;
        private InputValidator validator = null;
        private PanelStyle footerStyle = null;
        private List<OpenMode.PhotoSettings> itemList = null;
        /// <summary>
        /// Starts false. It is a plain bool that changes only when code in this class assigns it.
        /// </summary>
        private bool isDirty = false;
        /// <summary>
        /// List&lt;string&gt; can be written without a namespace here because of the using
        /// directive at the top. Like itemList, it starts null and must be created before use.
        /// </summary>
        private List<string> nameList = null;
        private SideTheme leftTheme = null;
        private SideTheme rightTheme = null;
        /// <summary>
        /// Starts at zero. Nothing in these declarations limits its range, so any code that uses it
        /// as an index must check it against the collection it indexes.
        /// </summary>
        private int pageIndex = 0;
        /// <summary>
        /// Starts as string.Empty.
        /// </summary>
        private string statusText = string.Empty;
        private DisplayOptions displayOptions = null;
        private InterceptForm interceptForm = null;
        private TitleLabel subtitleStyle;
        private System.Windows.Forms.Panel topPanel;
        private TitleLabel captionStyle;
        private System.Windows.Forms.Panel bottomPanel;
        private System.Windows.Forms.Label titleLabel;
        private TitleLabel sectionStyle;
        private RemovableDriveItem primaryColor = null;
        private RemovableDriveItem secondaryColor = null;
        /// <summary>
        /// A SaveFileDialog only returns a path through FileName when ShowDialog returns
        /// DialogResult.OK. A canceled dialog leaves the result unconfirmed, so code should check
        /// the return value before using the path.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        /// <summary>
        /// The explicit null matches the default a reference field gets anyway. ErrorProvider shows
        /// its icon next to a control only after SetError is called with a non-empty message.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider = null;
        private BorderedPanel mainPanel;
        private ProgressNotebook exportOptions = null;
        private NotebookPage addButtonStyle;
        private NotebookPage editButtonStyle;
        private NotebookPage deleteButtonStyle;
        private NotebookPage refreshButtonStyle;
        private NotebookPage closeButtonStyle;
        private NotebookPage searchButtonStyle;
        private NotebookPage browseButtonStyle;
        private TitleLabel footerCaptionStyle;
        /// <summary>
        /// Starts false. It is a separate flag from isDirty and isBusy, so each must be tested on
        /// its own.
        /// </summary>
        private bool isLoaded = false;
        /// <summary>
        /// Unlike statusText and pendingText, this starts null, not string.Empty. A check with
        /// string.IsNullOrEmpty treats both starting states the same, but a plain comparison with
        /// string.Empty does not match a null value.
        /// </summary>
        private string lastMessage = null;
        private System.Windows.Forms.Label infoLabel;
        private System.Windows.Forms.PictureBox bannerPicture;
        private System.Windows.Forms.PictureBox iconPicture;
        private System.Windows.Forms.PictureBox logoPicture;
        private StyledControl primaryButton;
        private StyledControl secondaryButton;
        /// <summary>
        /// Has no initializer, so the language gives it false, the same starting value as the flags
        /// that set false explicitly.
        /// </summary>
        private bool isBusy;
        private NotebookPage toolbarStyle;
        /// <summary>
        /// Starts as string.Empty, so checking it for null alone does not tell whether a path has
        /// been set.
        /// </summary>
        private string filePath = string.Empty;
        private System.Windows.Forms.Panel anchorPanel;
        private System.Windows.Forms.Panel contentPanel;
        /// <summary>
        /// A DevExpress BarManager puts its bars into BarDockControl instances. The four dock
        /// fields that follow cover the left, top, right and bottom edges of the form.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl leftDock;
        private DevExpress.XtraBars.BarDockControl topDock;
        private DevExpress.XtraBars.BarDockControl rightDock;
        private DevExpress.XtraBars.BarDockControl bottomDock;
        private System.Windows.Forms.Panel headerPanel;
        private System.Windows.Forms.PictureBox headerPicture;
        private System.Windows.Forms.Label headerLabel;
        private System.Windows.Forms.TextBox nameTextBox;
        private BorderedPanel gridPanel;
        private NotebookPage gridButtonStyle;
        private NotebookPage gridHeaderStyle;
        /// <summary>
        /// DevExpress SpinEdit exposes its Value as a decimal. Code that needs an int, for example
        /// for pixel sizes, must convert it, and the conversion can round or overflow for values
        /// outside the int range.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit widthSpin;
        private DevExpress.XtraEditors.SpinEdit heightSpin;
        private DevExpress.XtraEditors.SpinEdit marginSpin;
        private DevExpress.XtraEditors.SpinEdit paddingSpin;
        private System.Windows.Forms.Label widthLabel;
        /// <summary>
        /// Dictionary keys are compared with the key type's Equals. Control does not override
        /// Equals, so each entry is tied to one control instance. The indexer throws
        /// KeyNotFoundException for a control that was never added, and Add throws
        /// ArgumentException for a control already present. The field is null until a dictionary is
        /// assigned.
        /// </summary>
        private System.Collections.Generic.Dictionary<System.Windows.Forms.Control, System.Drawing.Rectangle> controlBounds;
        /// <summary>
        /// An IContainer groups components so they can be disposed together. It has no initializer,
        /// so it is null until assigned.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TitleLabel widthCaptionStyle;
        private System.Windows.Forms.Label heightLabel;
        private TitleLabel heightCaptionStyle;
        private System.Windows.Forms.Label marginLabel;
        private System.Windows.Forms.Label paddingLabel;
        private System.Windows.Forms.PictureBox widthIcon;
        private System.Windows.Forms.PictureBox heightIcon;
        private System.Windows.Forms.PictureBox marginIcon;
        private System.Windows.Forms.PictureBox paddingIcon;
        private System.Windows.Forms.PictureBox previewPicture;
        private System.Windows.Forms.PictureBox thumbnailPicture;
        private System.Windows.Forms.PictureBox statusIcon;
        private System.Windows.Forms.PictureBox warningIcon;
        private System.Windows.Forms.PictureBox errorIcon;
        private System.Windows.Forms.PictureBox infoIcon;
        private System.Windows.Forms.Label titleCaption;
        private System.Windows.Forms.Label descriptionLabel;
        private System.Windows.Forms.Label noteLabel;
        private TitleLabel sortStyle;
        private TitleLabel filterStyle;
        private System.Windows.Forms.Label filterLabel;
        private StyledControl applyButton;
        private StyledControl resetButton;
        /// <summary>
        /// The grid view and the three GridColumn fields below are separate objects. A column shows
        /// data only when it belongs to this view's Columns collection and is visible.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView dataGridView;
        /// <summary>
        /// A BindingSource passes changes in its DataSource and its current position to any
        /// controls bound to it. It is null until constructed.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn valueColumn;
        private DevExpress.XtraGrid.Columns.GridColumn dateColumn;
        private System.Windows.Forms.Label gridLabel;
        /// <summary>
        /// Like saveFileDialog, FileName is only meaningful after ShowDialog returns
        /// DialogResult.OK.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Label openLabel;
        private System.Windows.Forms.Panel openPanel;
        private StyledControl openButton;
        private DevExpress.XtraEditors.SpinEdit opacitySpin;
        private TrackBarControl item1Edit;
        private TrackBarControl item2Edit;
        private TrackBarControl item3Edit;
        private TrackBarControl item4Edit;
        private TrackBarControl item5Edit;
        private TrackBarControl item6Edit;
        private DevExpress.XtraEditors.SpinEdit scaleSpin;
        private System.Windows.Forms.Panel listPanel;
        private System.Windows.Forms.Label listLabel;
        private System.Windows.Forms.PictureBox listPicture;
        private StyledControl firstButton;
        private StyledControl lastButton;
        /// <summary>
        /// A DevExpress ImageCollection holds images by index. Code that picks an image by number
        /// must stay within its Count.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageList;
        private System.Windows.Forms.Panel thresholdPanel;
        private DevExpress.XtraEditors.SpinEdit thresholdSpin;
        private System.Windows.Forms.PictureBox detailPicture;
        private System.Windows.Forms.Label detailLabel;
        private System.Windows.Forms.Label detailCaption;
        private StyledControl upButton;
        private StyledControl downButton;
        private System.Windows.Forms.Panel actionPanel;
        private System.Windows.Forms.Panel summaryPanel;
        private System.Windows.Forms.Label summaryLabel;
        private ImageButton runButton;
        private ImageButton stopButton;
        private ImageButton pauseButton;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread, so handlers can update
        /// controls directly. It does nothing until Start is called or Enabled is set to true. A
        /// handler that runs longer than the interval blocks the UI, and the Tick events it delays
        /// do not pile up.
        /// </summary>
        private System.Windows.Forms.Timer refreshTimer;
        private System.Windows.Forms.Panel commandPanel;
        private ImageButton saveButton;
        private ImageButton loadButton;
        private StyledControl passwordBox;
        private System.Windows.Forms.Panel loginPanel;
        private StyledControl userBox;
        private System.Windows.Forms.Label userLabel;
        private System.Windows.Forms.Label passwordLabel;
        private BorderedPanel logoTheme;
        /// <summary>
        /// This is a separate System.Windows.Forms.Timer from refreshTimer. Each has its own
        /// Interval and Enabled state, so starting or stopping one does not affect the other.
        /// </summary>
        private System.Windows.Forms.Timer autoSaveTimer;
        private System.Windows.Forms.Panel footerPanel;
        private ImageButton cancelButton;
        private ImageButton closeButton;
        private ImageButton helpButton;
        private ImageButton copyButton;
        private ImageButton pasteButton;
        private ImageButton cutButton;
        private ImageButton undoButton;
        private ImageButton redoButton;
        private System.Windows.Forms.Panel toolPanel;
        private ImageButton newButton;
        private ImageButton openButtonTool;
        private ImageButton toolButton;
        /// <summary>
        /// A DevExpress DropDownButton can show a popup menu when its arrow part is clicked, in
        /// addition to raising Click from its main part.
        /// </summary>
        private DevExpress.XtraEditors.DropDownButton menuDropDown;
        private ImageButton printButton;
        private ImageButton previewButton;
        private ImageButton exportButton;
        private ImageButton importButton;
        private System.Windows.Forms.PictureBox menuPicture;
        private System.Windows.Forms.PictureBox menuIcon;
        private TitleLabel menuCaption;
        /// <summary>
        /// Starts null.
        /// </summary>
        private PhotoEditor2 countryEdit = null;
        private ImageButton emailButton;
        private StyledControl menuItemOne;
        private StyledControl menuItemTwo;
        private StyledControl menuItemThree;
        private System.Windows.Forms.Panel menuPanel;
        private CheckBoxControl headerTitle;
        private CheckBoxControl headerSubtitle;
        private CheckBoxControl headerCaption;
        private System.Windows.Forms.PictureBox footerPicture;
        private System.Windows.Forms.PictureBox footerIcon;
        private CheckBoxControl footerTitle;
        private ImageButton footerButtonOne;
        private ImageButton footerButtonTwo;
        private CheckBoxControl footerLabelOne;
        private CheckBoxControl footerLabelTwo;
        private CheckBoxControl footerCaption;
        private ScrollablePanel sideTitleStyle;
        private ScrollablePanel sideSubtitleStyle;
        private System.Windows.Forms.Button hiddenButton;
        private ImageButton headerControl;
        /// <summary>
        /// An XtraScrollableControl shows scroll bars when the controls inside it extend beyond its
        /// visible area.
        /// </summary>
        private DevExpress.XtraEditors.XtraScrollableControl scrollArea;
        /// <summary>
        /// A TableLayoutPanel places each child by row and column, so adding buttons means choosing
        /// cells and possibly adding rows or columns.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel buttonLayout;
        private DevExpress.XtraEditors.SimpleButton cancelSimpleButton;
        private DevExpress.XtraEditors.SimpleButton confirmSimpleButton;
        private DevExpress.XtraEditors.SimpleButton nextSimpleButton;
        private DevExpress.XtraEditors.SimpleButton backSimpleButton;
        private DevExpress.XtraEditors.SimpleButton skipSimpleButton;
        private DevExpress.XtraEditors.SimpleButton finishSimpleButton;
        private DevExpress.XtraEditors.SimpleButton helpSimpleButton;
        private StatusBarControl statusBarStyle;
        private ImageButton leftHeaderButton;
        private ImageButton rightHeaderButton;
        private BorderedPanel languageTheme;
        private BorderedPanel colorTheme;
        /// <summary>
        /// A DevExpress ComboBoxEdit returns its selection through EditValue or SelectedIndex, and
        /// SelectedIndex is -1 when nothing is selected.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit modeComboBox;
        private System.Windows.Forms.Label modeLabel;
        private ImageButton modeButton;
        private System.Windows.Forms.PictureBox modeIcon;
        private DevExpress.XtraEditors.SimpleButton modeSimpleButton;
        private ScrollablePanel rowOneEdit;
        private ScrollablePanel cameraMenu;
        private ScrollablePanel archiveMenu;
        private ScrollablePanel rowFourEdit;
        private ScrollablePanel rowFiveEdit;
        private ScrollablePanel rowSixEdit;
        private ScrollablePanel rowSevenEdit;
        private ScrollablePanel rowEightEdit;
        private ImageButton leftButtonOne;
        private ImageButton leftButtonTwo;
        private ImageButton leftButtonThree;
        private ScrollablePanel leftEdit;
        private System.Windows.Forms.PictureBox rightPicture;
        private System.Windows.Forms.Label rightLabel;
        private TitleLabel rightStyle;
        private System.Windows.Forms.Label rightCaption;
        private TitleLabel rightTitleStyle;
        private System.Windows.Forms.Panel rightPanel;
        private System.Windows.Forms.Label rightSubtitle;
        private ImageButton rightButtonOne;
        private ImageButton rightButtonTwo;
        private System.Windows.Forms.Label rightNoteLabel;
        private System.Windows.Forms.Panel extraPanel;
        private System.Windows.Forms.Panel extraPanelTwo;
        /// <summary>
        /// A DevExpress ProgressPanel shows a wait indicator with a caption and description, not a
        /// percentage.
        /// </summary>
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel;
        private TitleLabel progressStyle;
        private ScrollablePanel progressEditOne;
        private ScrollablePanel progressEditTwo;
        private TitleLabel progressStyleTwo;
        /// <summary>
        /// A ContextMenuStrip opens when the control it is attached to is right-clicked, and its
        /// items raise their own Click events.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem contextMenuItem;
        private System.Windows.Forms.ToolStripSeparator contextSeparator;
        private ImageButton contextButtonOne;
        private ImageButton contextButtonTwo;
        private ImageButton contextButtonThree;
        private System.Windows.Forms.TableLayoutPanel contextLayout;
        private DevExpress.XtraEditors.XtraScrollableControl contextScrollArea;
        private System.Windows.Forms.Panel contextPanel;
        private System.Windows.Forms.Label contextCaption;
        private ImageButton contextButtonFour;
        private ImageButton contextButtonFive;
        private ImageButton contextButtonSix;
        private ImageButton contextButtonSeven;
        /// <summary>
        /// A marquee progress bar shows progress that has no known amount, so it has no meaningful
        /// value to set.
        /// </summary>
        private DevExpress.XtraEditors.MarqueeProgressBarControl contextProgressBar;
        private System.Windows.Forms.Label contextLabelOne;
        private System.Windows.Forms.Label contextLabelTwo;
        private System.Windows.Forms.PictureBox contextPicture;
        private System.Windows.Forms.Label contextLabelThree;
        private System.Windows.Forms.PictureBox contextIcon;
        private TitleLabel contextStyle;
        private System.Windows.Forms.Panel contextSidePanel;
        private System.Windows.Forms.Label contextSideLabel;
        private ImageButton contextButtonEight;
        private ImageButton contextButtonNine;
        private System.Windows.Forms.PictureBox linkPicture;
        /// <summary>
        /// A LinkLabel raises LinkClicked when its link is clicked. Navigating anywhere happens
        /// only if a handler does it.
        /// </summary>
        private System.Windows.Forms.LinkLabel firstLinkLabel;
        private System.Windows.Forms.Label linkCaption;
        private System.Windows.Forms.PictureBox linkIcon;
        private System.Windows.Forms.LinkLabel secondLinkLabel;
        private System.Windows.Forms.Label linkDescription;
        /// <summary>
        /// A DevExpress MemoEdit is a multi-line text editor whose Text can contain line breaks.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit notesMemo;
        /// <summary>
        /// A second ContextMenuStrip separate from contextMenu, holding the eleven notesMenu items
        /// declared next.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip notesContextMenu;
        private System.Windows.Forms.ToolStripMenuItem notesMenuOne;
        private System.Windows.Forms.ToolStripMenuItem notesMenuTwo;
        private System.Windows.Forms.ToolStripMenuItem notesMenuThree;
        private System.Windows.Forms.ToolStripMenuItem notesMenuFour;
        private System.Windows.Forms.ToolStripMenuItem notesMenuFive;
        private System.Windows.Forms.ToolStripMenuItem notesMenuSix;
        private System.Windows.Forms.ToolStripMenuItem notesMenuSeven;
        private System.Windows.Forms.ToolStripMenuItem notesMenuEight;
        private System.Windows.Forms.ToolStripMenuItem notesMenuNine;
        private System.Windows.Forms.ToolStripMenuItem notesMenuTen;
        private System.Windows.Forms.ToolStripMenuItem notesMenuEleven;
        private ImageButton notesButton;
        private DevExpress.XtraEditors.MemoEdit commentsMemo;
        private System.Windows.Forms.Panel commentsPanel;
        private System.Windows.Forms.Label commentsLabel;
        /// <summary>
        /// An ImageComboBoxEdit item pairs a value with an image index. The index refers into an
        /// image list assigned to the editor, so it must stay within that list's range.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit imageChoice;
        private System.Windows.Forms.PictureBox choicePicture;
        private System.Windows.Forms.ToolStripMenuItem choiceMenuOne;
        private System.Windows.Forms.ToolStripMenuItem choiceMenuTwo;
        /// <summary>
        /// Each SpinEdit here is declared next to a TrackBarControl. Their values are independent
        /// objects unless event handlers copy one into the other.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit volumeSpin;
        private TrackBarControl volumeEdit;
        private DevExpress.XtraEditors.SpinEdit brightnessSpin;
        private TrackBarControl brightnessEdit;
        private DevExpress.XtraEditors.SpinEdit contrastSpin;
        private TrackBarControl contrastEdit;
        private DevExpress.XtraEditors.SpinEdit saturationSpin;
        private TrackBarControl saturationEdit;
        private DevExpress.XtraEditors.SpinEdit sharpnessSpin;
        private TrackBarControl sharpnessEdit;
        private DevExpress.XtraEditors.XtraScrollableControl lowerScrollArea;
        private System.Windows.Forms.TableLayoutPanel lowerLayout;
        private System.Windows.Forms.Panel lowerPanel;
        /// <summary>
        /// lowerSpin and upperSpin are separate editors. Nothing in these declarations stops the
        /// lower value from exceeding the upper one, so any code that uses both must check their
        /// order itself.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit lowerSpin;
        private TrackBarControl lowerEdit;
        private DevExpress.XtraEditors.SpinEdit upperSpin;
        private TrackBarControl upperEdit;
        private PresetStyle lowerPresetStyle;
        private System.Windows.Forms.Panel presetPanelOne;
        private System.Windows.Forms.Panel presetPanelTwo;
        private System.Windows.Forms.Panel presetPanelThree;
        private PresetStyle presetStyleOne;
        private PresetStyle presetStyleTwo;
        private System.Windows.Forms.Panel presetPanelFour;
        private System.Windows.Forms.Panel presetPanelFive;
        private System.Windows.Forms.Panel presetPanelSix;
        private System.Windows.Forms.Panel presetPanelSeven;
        private System.Windows.Forms.Panel presetPanelEight;
        private PresetStyle presetStyleThree;
        private System.Windows.Forms.Panel presetButtonPanel;
        private ImageButton presetButtonOne;
        private ImageButton presetButtonTwo;
        private ImageButton presetButtonThree;
        private ImageButton presetButtonFour;
        private ImageButton presetButtonFive;
        private ImageButton presetButtonSix;
        private ImageButton presetButtonSeven;
        private System.Windows.Forms.PictureBox presetPicture;
        private CheckBoxControl presetTitleStyle;
        private System.Windows.Forms.ToolStripMenuItem presetMenuOne;
        private System.Windows.Forms.ToolStripMenuItem presetMenuTwo;
        private System.Windows.Forms.ToolStripMenuItem presetMenuThree;
        private System.Windows.Forms.ToolStripMenuItem presetMenuFour;
        private System.Windows.Forms.ToolStripMenuItem presetMenuFive;
        private System.Windows.Forms.ToolStripMenuItem presetMenuSix;
        private System.Windows.Forms.ToolStripMenuItem presetMenuSeven;
        private System.Windows.Forms.ToolStripMenuItem presetMenuEight;
        private System.Windows.Forms.ToolStripMenuItem presetMenuNine;
        private System.Windows.Forms.ToolStripMenuItem presetMenuTen;
        private System.Windows.Forms.ToolStripMenuItem presetMenuEleven;
        private System.Windows.Forms.ToolStripMenuItem optionItemOne;
        private System.Windows.Forms.ToolStripMenuItem optionItemTwo;
        private PresetStyle presetStyleFour;
        private System.Windows.Forms.Panel presetSidePanel;
        /// <summary>
        /// A ToolStripSeparator only draws a divider line between menu items. It raises no Click
        /// and carries no value.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator presetSeparatorOne;
        private System.Windows.Forms.ToolStripMenuItem optionItemThree;
        private System.Windows.Forms.ToolStripMenuItem optionItemFour;
        private System.Windows.Forms.ToolStripSeparator presetSeparatorTwo;
        private System.Windows.Forms.ToolStripMenuItem optionItemFive;
        private System.Windows.Forms.ToolStripMenuItem optionItemSix;
        private System.Windows.Forms.ToolStripMenuItem optionItemSeven;
        private System.Windows.Forms.ToolStripMenuItem optionItemEight;
        private System.Windows.Forms.ToolStripSeparator presetSeparatorThree;
        private System.Windows.Forms.ToolStripMenuItem optionItemNine;
        private System.Windows.Forms.ToolStripMenuItem optionItemTen;
        private System.Windows.Forms.ToolStripSeparator presetSeparatorFour;
        private System.Windows.Forms.ToolStripSeparator presetSeparatorFive;
        private System.Windows.Forms.ToolStripMenuItem optionItemEleven;
        /// <summary>
        /// The last two preset buttons are declared after the menu items, apart from
        /// presetButtonOne through presetButtonSeven, and like those they are null until assigned.
        /// </summary>
        private ImageButton presetButtonEight;
        private ImageButton presetButtonNine;
    }
}
