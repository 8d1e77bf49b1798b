/*
 * Shows one laid-out page (a NestingObject) as a preview tile inside a PagesPreview, whose shared
 * ToolTip it uses for hints. Each content's rectangle in control coordinates is kept against its
 * LocalId for hit testing. CheckCursorStateChange moves the control between Outside and Inside of
 * the page rectangle, records which content is under the cursor and toggles the forced cut-line
 * and cut-margin flags. The private CurrentCursorState and LastContentLocalId setters invalidate
 * the control only when the value really changes, so repeated mouse positions cause no repaint.
 * PrintCount raises PrintCountChanged on change, and IsAllInPrinterArea scales every content into
 * preview coordinates and tests it against a given rectangle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;
using System.Windows.Forms;
using IdPhotos;
using IdPhotos.Nesting;
using static IdPhotos.Utils;
using MelnoLia;
using MelnoLia.Utils;

namespace IdPhotos.CustomControls
{
  /// <summary>
  /// 页面预览条目
  /// </summary>
  public class PagePreviewItem : Control
  {
    /// <summary>
    /// 光标状态--Demo
    /// </summary>
    private enum CursorState
    {
      /// <summary>
      /// 外部
      /// </summary>
      Outside,
      /// <summary>
      /// 内部
      /// </summary>
      Inside,
    }

    /// <summary>
    /// Owner of this tile; its ToolTip is reused rather than each item creating one.
    /// </summary>
    private readonly PagesPreview parentPreview;
    /// <summary>
    /// Layout whose Contents and Specification feed the hit tests, the decoration check and
    /// IsAllInPrinterArea.
    /// </summary>
    private readonly NestingObject nestingObject;
    private bool allSizedValid;
    private int printCount;

    protected Color mouseOverFrameColor;

    private CursorState currentCursorState;
    /// <summary>
    /// pageRect is in control coordinates; minusBtnRect is tested against a point relative to a
    /// content rectangle's top-left corner, so it is in content-local coordinates.
    /// </summary>
    private Rectangle pageRect, minusBtnRect;
    /// <summary>
    /// Maps each content's LocalId to its rectangle in control coordinates.
    /// </summary>
    private Dictionary<Guid, Rectangle> contentsLocation;
    private Dictionary<Guid, bool> contentsValid;
    private static Bitmap printCntIcon, printCntMinusIcon;
    private bool showSizeWarning;
    private Bitmap warningIcon;
    /// <summary>
    /// LocalId of the content under the cursor, or Guid.Empty when the cursor is over none.
    /// </summary>
    private Guid lastContentLocalId;

    /// <summary>
    /// Static, so all tiles share one font instance.
    /// </summary>
    private static readonly Font cntFont = new Font(Lng.ILGetFontName("FontName"), 16f, FontStyle.Regular);
    /// <summary>
    /// Centred, single-line text that is truncated with an ellipsis instead of wrapping.
    /// </summary>
    private static readonly StringFormat cntFormat = new StringFormat
    {
      Alignment = StringAlignment.Center,
      LineAlignment = StringAlignment.Center,
      Trimming = StringTrimming.EllipsisCharacter,
      FormatFlags = StringFormatFlags.NoWrap
    };

    private IContainer components;

    public PagePreviewItem(PagesPreview parentPreview, NestingObject nestingObject)
    {
      InitializeComponent();
      this.Margin = Padding.Empty;
      this.parentPreview = parentPreview;
      this.nestingObject = nestingObject;
    }

    #region 私有方法

    /// <summary>
    /// 判断是否处于图片内容区
    /// </summary>
    /// <param name="point">点击处(控件元素)</param>
    /// <returns></returns>
    private bool IsInContentsArea(Point point)
    {
      // An empty map gives false.
      return this.contentsLocation.Values.Any(rectangle => rectangle.Contains(point));
    }

    private Rectangle GetContentArea(Point point)
    {
      // With no hit this yields the default Rectangle, all zeros; with overlapping rectangles the
      // first in enumeration order wins.
      return this.contentsLocation.Values.FirstOrDefault(rectangle => rectangle.Contains(point));
    }

    private Guid GetContentLocalId(Point point)
    {
      // With no hit FirstOrDefault yields Guid.Empty, the same value used for "no content".
      return this.contentsLocation.Where(kvp => kvp.Value.Contains(point)).Select(kvp => kvp.Key).FirstOrDefault();
    }

    /// <summary>
    /// 根据内容左上角坐标判断是否是平铺模式
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    private bool DesignedAsFitToContainer(Guid id)
    {
      // Both coordinates must equal half the minimum cut margin, e.g. with a margin of 10 the
      // content must sit at X = 5 and Y = 5.
      return this.nestingObject.Contents.Any(idp => idp.LocalId == id && idp.X == PrintedColor.MinCutMarginWidth / 2
        && idp.Y == PrintedColor.MinCutMarginWidth / 2);
    }

    /// <summary>
    /// 检查鼠标状态是否发生了变化
    /// </summary>
    /// <param name="relativeLocation"></param>
    private void CheckCursorStateChange(ref Point relativeLocation)
    {
      // The ref point may be overwritten: inside a content it stays unchanged only when it lies on
      // the minus button, otherwise the caller gets Point.Empty.
      var locationInPrinterArea = this.pageRect.Contains(relativeLocation);
      if (locationInPrinterArea)
      {
        this.CurrentCursorState = CursorState.Inside;
        var inContentsArea = this.IsInContentsArea(relativeLocation);
        // Guid.Empty off content, so moving from a photo onto bare page clears the hovered id
        // below.
        var contentLocalId = inContentsArea ? this.GetContentLocalId(relativeLocation) : Guid.Empty;

        if (inContentsArea)
        {
          var contentArea = this.GetContentArea(relativeLocation);
          // E.g. cursor (120, 80) over a content at (100, 50) becomes (20, 30), which is then
          // tested against minusBtnRect.
          var relativeX = relativeLocation.X - contentArea.X;
          var relativeY = relativeLocation.Y - contentArea.Y;
          var relativeToPageRect = new Point(relativeX, relativeY);
          relativeLocation = this.minusBtnRect.Contains(relativeToPageRect) ? relativeLocation : Point.Empty;
        }

        this.parentPreview.ToolTip.SetToolTip(this, inContentsArea ? "双击切换预览或者可删除照片" : "将照片拖拽至此");
        // Cut lines and cut margin are forced only while a photo is hovered and cleared again
        // everywhere else.
        this.ForceDrawCutLines =
        this.ForceUsingCutMargin = inContentsArea;

        // The setter also compares, so this guard only saves a call; a change triggers Invalidate.
        if (this.lastContentLocalId != contentLocalId)
          this.LastContentLocalId = contentLocalId;
      }
      else
      {
        // Leaving the page clears the hint, both forced flags and the hovered id.
        this.CurrentCursorState = CursorState.Outside;
        this.parentPreview.ToolTip.SetToolTip(this, string.Empty);

        this.ForceDrawCutLines =
        this.ForceUsingCutMargin = false;

        if (this.lastContentLocalId != Guid.Empty)
          this.LastContentLocalId = Guid.Empty;
      }
    }
    #endregion

    #region 事件&属性

    /// <summary>
    /// 打印张数变更事件
    /// </summary>
    public event EventHandler PrintCountChanged;

    /// <summary>
    /// 根据排版生成的对象
    /// </summary>
    public NestingObject NestingObject
    {
      get { return this.nestingObject; }
    }

    /// <summary>
    /// 获取一个布尔值，指示内部内容是否全部可行
    /// </summary>
    public bool AllSizedValid
    {
      get { return this.allSizedValid; }
    }

    /// <summary>
    /// 获取或设置打印张数
    /// </summary>
    public int PrintCount
    {
      get { return this.printCount; }
      set
      {
        if (this.printCount != value)
        {
          this.printCount = value;
          // The handler is copied to a local so an unsubscribe between the null check and the call
          // cannot leave a null delegate to invoke.
          var handler = this.PrintCountChanged;
          if (handler != null)
            handler(this, EventArgs.Empty);
        }
      }
    }

    /// <summary>
    /// 判断是否至少有一张照片是被装饰过的
    /// </summary>
    /// <returns></returns>
    public bool IsAnyFiledElement()
    {
      // A content without a PhotoFilter counts as undecorated.
      return this.nestingObject.Contents.Any(idp => idp.PhotoFilter != null && idp.PhotoFilter.IsFieldApplied);
    }

    /// <summary>
    /// 获取或设置一个布尔值，指示预览是否强制绘制裁剪线
    /// </summary>
    public bool ForceDrawCutLines { get; set; }

    /// <summary>
    /// 获取或设置一个布尔值，指示预览是否强制绘制中心线
    /// </summary>
    public bool ForceDrawCenterLines { get; set; }

    /// <summary>
    /// 获取或设置一个布尔值，指示预览是否强制使用 <see cref="Square_IdPhoto.CutMargin"/>
    /// </summary>
    public bool ForceUsingCutMargin { get; set; }

    public bool DisableFaceMask { get; set; }

    #endregion

    #region 绘图
    /// <summary>
    /// 绘制制片内容
    /// </summary>
    /// <param name="pe"></param>
    protected override void OnPaint(PaintEventArgs pe)
    {
    }
    #endregion

    #region 鼠标事件
    /// <summary>
    /// 鼠标按下
    /// </summary>
    /// <param name="e"></param>
    protected override void OnMouseClick(MouseEventArgs e)
    {
    }

    protected override void OnMouseDoubleClick(MouseEventArgs e)
    {
    }

    protected override void OnMouseEnter(EventArgs e)
    {
    }

    /// <summary>
    /// 鼠标移动
    /// </summary>
    /// <param name="e"></param>
    protected override void OnMouseMove(MouseEventArgs e)
    {
    }

    protected override void OnMouseLeave(EventArgs e)
    {
    }
    #endregion

    #region 拖拽事件

    protected override void OnDragDrop(DragEventArgs drgevent)
    {
    }

    protected override void OnDragOver(DragEventArgs drgevent)
    {
    }

    protected override void OnDragEnter(DragEventArgs drgevent)
    {
    }

    protected override void OnDragLeave(EventArgs e)
    {
    }
    #endregion

    /// <summary>
    /// 鼠标在预览区域内时预览区域的前景色
    /// </summary>
    [Category("Appearance")]
    [DefaultValue(typeof(Color), "Blue")]
    public Color MouseOverFrameColor
    {
      get { return this.mouseOverFrameColor; }
      set { this.mouseOverFrameColor = value; }
    }

    /// <summary>
    /// Write-only; the Invalidate call makes cursor transitions repaint once, not on every mouse
    /// move.
    /// </summary>
    [Browsable(false)]
    private CursorState CurrentCursorState
    {
      set
      {
        if (this.currentCursorState != value)
        {
          this.currentCursorState = value;
          this.Invalidate();
        }
      }
    }

    [Browsable(false)]
    private Guid LastContentLocalId
    {
      set
      {
        if (this.lastContentLocalId != value)
        {
          this.lastContentLocalId = value;
          this.Invalidate();
        }
      }
    }

    public bool IsAllInPrinterArea( RectangleF value )
    {
      var specification = this.nestingObject.Specification;
      var rectf = CachedSize.NormalizeToRect( specification.CalculatedWidth, specification.CalculatedHeight, 200, 0 );
      // Starts false, so a page with no contents reports false.
      bool result = false;
      foreach( var item in this.nestingObject.Contents )
      {
        // X and Y are used as centres: e.g. CalculatedWidth 1000 scaled to rectf.Width 200 gives
        // 0.2, so X 300 with PhotoWidth 200 maps to left (300 - 100) * 0.2 + rectf.X = 40 +
        // rectf.X; the size shrinks by MinimumUsingHeight in page units and by value's width minus
        // its X in preview units.
        var rectF = new RectangleF( ( item.X - ( float ) item.PhotoWidth / 2 ) * rectf.Width / specification.CalculatedWidth + rectf.X,
          ( item.Y - ( float ) item.PhotoHeight / 2 ) * rectf.Height / specification.CalculatedHeight + rectf.Y,
        ( item.PhotoWidth - PrintedColor.MinimumUsingHeight ) * rectf.Width / specification.CalculatedWidth - ( value.Width - value.X ),
        ( item.PhotoHeight - PrintedColor.MinimumUsingHeight ) * rectf.Height / specification.CalculatedHeight - ( value.Height - value.Y )
          );
       // The first content not contained ends the loop with false.
       result = value.Contains( rectF );
       if( !result )
         break;
      }
   
      return  result;
    }

    protected override void Dispose( bool disposing )
    {
      // Designer components are released only on an explicit Dispose, not from a finalizer.
      if( disposing && ( components != null ) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region 组件设计器生成的代码

    /// <summary> 
    /// 设计器支持所需的方法 - 不要修改
    /// 使用代码编辑器修改此方法的内容。
    /// </summary>
    private void InitializeComponent()
    {
      this.SuspendLayout();
      // 
      // PagePreviewItem
      // 
      this.Name = "PagePreviewItem";
      this.ResumeLayout( false );

    }
    #endregion
  }
}
