/*
 * Paints a tree of IdSelectorElement items held by an IdSelectorManager. The children of the
 * current main element are drawn as group frames, each with its non-group items laid out in
 * wrapping rows. RefreshSelectorsPosition walks the groups recursively, writes each element's
 * Position and Bounds, and then passes the scroll bar value to the manager's UpdateMainPositions;
 * OnPaint and all hit testing read those Bounds. For that reason, any change to the main element,
 * pins or scroll offset must be followed by a re-layout or offset shift, and then Invalidate.
 * Mouse, wheel and scroll handlers track a hot and a selected element, and the context menu and
 * design buttons change favourite, pin and order state on the hot element. BackAction returns to
 * an earlier main element and scroll offset kept in a history list.
 */
namespace IdPhotos.Package
{
	using System;
	using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Text;
    using System.Linq;
    using System.Windows.Forms;
    using Controls;
    using Documents;
    using Properties;
    using Standard;
    using XmlSettings;
    using ComponentModel;
    using DevExpress.XtraEditors;
    using Helpers;
    using Support;
    using ViewModels;
    using ViewModels.Dialogs;

    public class IdFormatListView : UserControl
    {
        /// <summary>
        /// Raised from ShowFunctionButtons with the current IsBackEnabled value.
        /// </summary>
        public event EnableBackButtonDelegate OnEnableBackButton;
        public event ChosenIsSpecIdDelegate OnChosenIdSpecId;

        /// <summary>
        /// Passed through SelectNextElement to SetCurrentLeftRightSelectedElement.
        /// </summary>
        public enum NextElementLocation
        {
            Right,
            Left,
            Up,
            Down
        }

        /// <summary>
        /// Element whose children are laid out and painted. It is written through the
        /// CurrentMainElement property, which checks it and resets the scroll offset.
        /// </summary>
        private IdSelectorElement currentMainElement;
        private IdSelectorManager idSelectorManager;
        /// <summary>
        /// Cached scroll offset. It is saved on mouse leave outside design mode, written back to
        /// the scroll bar on mouse enter in design mode, and restored from history in BackAction.
        /// </summary>
        private int verticalScrollPosition;
        /// <summary>
        /// Element under the mouse, as found by SetCurrentHotElement. It is the target of the
        /// context menu and of the favourite, pin and move handlers, and MouseLeave sets it back to
        /// null.
        /// </summary>
        private IdSelectorElement currentHotElement;
        /// <summary>
        /// Element found by hit testing on scroll, on design-mode mouse moves and on right click.
        /// It is filled with selectedBrush, and AcceptSelectedElement raises OnAccept on it.
        /// </summary>
        private IdSelectorElement currentSelectedElement;
        /// <summary>
        /// The brushes and pens are created once in the constructor and reused on every paint.
        /// </summary>
        private readonly Brush hotBrush;
        private readonly Brush selectedBrush;
        private readonly Brush designBrush;
        private readonly Pen designPen;
        private readonly Pen designGroupPen;
        private readonly Pen focusedPen;
        /// <summary>
        /// Read by DrawMainElement. Turning it off through SearchModeOn also clears searchPattern.
        /// </summary>
        private bool searchModeOn;
        private string searchPattern;
        private bool customDesignMode;
        /// <summary>
        /// The DoubleClick handler does anything only while this is true.
        /// </summary>
        private bool isOneClickMode;

        /// <summary>
        /// One history entry: the element to return to and the scroll offset to restore with it.
        /// BackAction reads entries from the end of the list.
        /// </summary>
        private class historyElement
        {
            public int VerticalPos;
            public IdSelectorElement ParentOfAll;
        }
        private readonly List<historyElement> historyList;

        private System.ComponentModel.IContainer components;
        private SimpleButton addToFavButton;
        private SimpleButton pinButton;
        private SimpleButton upButton;
        private SimpleButton removeFromFavButton;
        private SimpleButton unpinButton;
        private SimpleButton downButton;
        private SimpleButton leftButton;
        private SimpleButton rightButton;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem addToFavMenuItem;
        private ToolStripMenuItem removeFromFavMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem pinMenuItem;
        private ToolStripMenuItem unpinMenuItem;
        private DevExpress.XtraEditors.VScrollBar verticalScrollBar;

        /// <summary>
        /// Assigning a manager re-lays out and repaints. The layout step returns at once while
        /// CurrentMainElement is still null.
        /// </summary>
        public IdSelectorManager IdSelectorManager
        {
            get { return idSelectorManager; }
            set
            {
                idSelectorManager = value;
                RefreshSelectorsPosition();
                Invalidate();
            }
        }

        public IdSelectorElement CurrentMainElement
        {
            get { return currentMainElement; }
            // The setter throws when the value is null or has an empty, non-null Children list; a
            // null Children list passes the check. Which message is thrown depends on
            // IdPhotosType, and other types pass with no exception. The field is already assigned
            // when the exception is thrown.
            private set
            {
                currentMainElement = value;
                if (currentMainElement == null || currentMainElement.Children != null && currentMainElement.Children.Count == 0)
                {
                    switch (xmlInfosSettings.Current.IdPhotosType)
                    {
                        case IdPhotosType.Category:
                            throw new Exception(Resources.CIdFormatListView_setCurrentMainElement_Category_has_no_IdSpecification);
                        case IdPhotosType.IdSpecification:
                            throw new Exception(Resources.IdFormatListView_set_CurrentMainElement_IdSpecification_has_no_Format);
                    }
                }

                // The chained assignment moves both the scroll bar and the cached offset to 0, so
                // a new main element is always laid out from the top.
                verticalScrollPosition = verticalScrollBar.Value = 0;
                RefreshSelectorsPosition();
                Invalidate();
            }
        }

        public string SearchPattern
        {
            get { return searchPattern; }
            set
            {
            }
        }

        /// <summary>
        /// Only switching design mode on forces a repaint.
        /// </summary>
        public bool CustomDesignMode
        {
            get { return customDesignMode; }
            set
            {
                customDesignMode = value;
                if (customDesignMode == true)
                {
                    Invalidate();
                }
            }
        }

        public bool IsOneClickMode
        {
            get { return isOneClickMode; }
            set { isOneClickMode = value; }
        }

        public bool IsBackEnabled
        {
            // A main element is required, and it must differ from the manager's root. The manager
            // must be set whenever CurrentMainElement is non-null, because it is dereferenced here
            // without a check.
            get { return CurrentMainElement != null && idSelectorManager.RootSelectorElement != CurrentMainElement; }
        }

        public delegate void EnableBackButtonDelegate(bool enable);
        public delegate void ChosenIsSpecIdDelegate(bool isIdSpecId);

        /// <summary>
        /// Drawing objects and the history list are created before InitializeComponent. The wheel
        /// handler is attached here, while the other mouse handlers are attached inside
        /// InitializeComponent.
        /// </summary>
        public IdFormatListView()
        {
            hotBrush = new SolidBrush(Color.Gold);
            selectedBrush = new SolidBrush(Color.FromArgb(153, 203, 255));
            designBrush = new SolidBrush(Color.Beige);
            designPen = new Pen(Color.DimGray, 1.0f);
            designGroupPen = new Pen(Color.DimGray, 8.0f);
            focusedPen = new Pen(Color.Blue, 2.0f) { DashPattern = new[] { 6f, 7f } };
            historyList = new List<historyElement>();
            isOneClickMode = false;
            InitializeComponent();
            MouseWheel += IdFormatListView_MouseWheel;
        }

        #region Points
        /// <summary>
        /// Draw the IdSelector, however the father element must be in the themeArea visible size.
        /// This is verified by RefreshPositionAsMainElements.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            // Nothing is drawn without a manager or without a main element that has children.
            // Top-level groups are drawn recursively, and other children are drawn as items.
            if (IdSelectorManager != null)
            {
                if (CurrentMainElement == null || CurrentMainElement.Children.Count == 0)
                {
                    return;
                }
                foreach (IdSelectorElement element in CurrentMainElement.Children)
                {
                    if (element.IsGroup == true)
                    {
                        DrawGroupElement(pe, element);
                    }
                    else
                    {
                        DrawMainElement(pe, element);
                    }
                }
            }
        }

        /// <summary>
        /// The selected icon is drawn 15 px right of and 30 px above the function-button start
        /// point. In design mode, the frame takes its width from the main element rather than the
        /// group, and is shifted down 17 px and made 10 px shorter. For example, a group at Y 100
        /// with height 60 gets a frame at Y 117 with height 50, and its hot outline at Y 113 with
        /// height 58.
        /// </summary>
        private void DrawGroupElement(PaintEventArgs pe, IdSelectorElement element)
        {
            if (element.IsSelected == true)
            {
                int xpos = 0, ypos = 0;
                CalculateFunctionButtonsStartPosition(element, out xpos, out ypos);
                pe.Graphics.DrawIcon(Properties.Resources.selected, new Rectangle(xpos + 15, ypos - 30, 20, 20));
            }

            if (CustomDesignMode == true && element != currentSelectedElement)
            {
                if (element == currentHotElement)
                {
                    pe.Graphics.DrawRectangle(focusedPen, new Rectangle(element.Bounds.X - 2, element.Bounds.Y + 13, (CurrentMainElement.Bounds.Width + 4), element.Bounds.Height - 2));
                }

                pe.Graphics.DrawRectangle(designGroupPen, new Rectangle(element.Bounds.Left, element.Bounds.Y + 17, CurrentMainElement.Bounds.Width, element.Bounds.Height - 10));
                // The pinned fill is inset 4 px on each side, so it stays inside the 8 px group
                // pen.
                if (element.Pin == true)
                    pe.Graphics.FillRectangle(designBrush, new Rectangle(element.Bounds.Left + 4, element.Bounds.Y + 21, CurrentMainElement.Bounds.Width - 8, element.Bounds.Height - 18));
                if (element.IsVisible == true)
                {
                    using (Font titleFont = new Font(new FontFamily(GenericFontFamilies.SansSerif), 15.0f, FontStyle.Bold, GraphicsUnit.Pixel))
                    {
                        pe.Graphics.DrawString(element.Title, titleFont, Brushes.Black, element.Bounds, new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
                    }
                }
            }


            // Nested groups are drawn whether or not design mode is on.
            foreach (IdSelectorElement elem in element.Children.Where(g => g.IsGroup == true))
            {
                DrawGroupElement(pe, elem);
            }
        }

        private void DrawMainElement(PaintEventArgs pe, IdSelectorElement element)
        {
            // In search mode, the element's subtree is searched for lower-cased titles containing
            // searchPattern. Only the titles are lower-cased, so the pattern only matches in lower
            // case.
            if (SearchModeOn == true)
            {
                // element.IsVisible could be false: group title cut off and clipped out
                IEnumerable<IdSelectorElement> foundElements = element.IsVisible == true ? element.FindElements(el => el.Title.ToLower().Contains(searchPattern)) : null;
                if (foundElements != null && foundElements.Count() > 0)
                {
                    bool needToScroll = true;
                    IdSelectorElement parent = element;
                    // Climbs to the nearest group ancestor, or stops at depth 1, to find the frame
                    // that should be scrolled into view.
                    while (parent.IsGroup == false && parent.Depth > 1)
                    {
                        parent = parent.Parent;
                    }

                    if (parent.IsGroup == true)
                    {
                        // Scrolling is skipped only when both tests hold; in that case the match
                        // is just filled with the hot brush.
                        if (parent.Position.Y + parent.Bounds.Bottom < 3 && parent.Position.Y + CurrentMainElement.Bounds.Bottom < (verticalScrollBar.Value + CurrentMainElement.Bounds.Height))
                        {
                            needToScroll = false;
                        }
                        if (needToScroll == true)
                        {
                            // For example, a group Position.Y of 400, main height 300, scroll
                            // minimum 0 and group height 80 give min(400, 220) = 220.
                            int needed = Math.Min(parent.Position.Y, CurrentMainElement.Bounds.Height-verticalScrollBar.Minimum-parent.Bounds.Height);
                            idSelectorManager.UpdateMainPositions(needed);
                            verticalScrollBar.Value = verticalScrollPosition = -parent.Position.Y;
                            RefreshSelectorsPosition();
                            Invalidate();
                            // The rest of this element's drawing is skipped because the layout has
                            // just changed; the queued repaint draws it at its new place. Other
                            // elements in OnPaint's loop are still drawn.
                            return;
                        }
                        else
                            pe.Graphics.FillRectangle(hotBrush, element.Bounds);
                    }
                }
                else
                {
                    // Pinned items that do not match are shaded, so they stay distinct during a
                    // search.
                    if (element.Pin == true)
                    {
                        pe.Graphics.FillRectangle(designBrush, element.Bounds);
                    }
                }
            }

            // A hot element that is not also selected gets the dashed outline, then the gold fill.
            // A selected element that is not hot gets the light-blue fill.
            if (element == currentHotElement)
            {
                if (element != currentSelectedElement)
                {
                    pe.Graphics.DrawRectangle(focusedPen, new Rectangle(element.Bounds.X - 2, element.Bounds.Y + 13, (element.Bounds.Width + 4), element.Bounds.Height + 4));
                }
                pe.Graphics.FillRectangle(hotBrush, element.Bounds);
            }
            else
                if (element == currentSelectedElement)
                pe.Graphics.FillRectangle(selectedBrush, element.Bounds);

            // Design mode adds a thin outline, the pinned shading and a 12 px bold title, but only
            // for items that are not selected.
            if (CustomDesignMode == true && element != currentSelectedElement)
            {
                pe.Graphics.DrawRectangle(designPen, element.Bounds);
                if (element.Pin == true)
                {
                    pe.Graphics.FillRectangle(designBrush, element.Bounds);
                }
                if (element.IsVisible == true)
                {
                    using (Font titleFont = new Font(new FontFamily(GenericFontFamilies.SansSerif), 12.0f, FontStyle.Bold, GraphicsUnit.Pixel))
                    {
                        pe.Graphics.DrawString(element.Title, titleFont, Brushes.Black, element.Bounds);
                    }
                }
            }

            // Nested groups are ordered by Position.Y and copied to a list before they are drawn.
            IEnumerable<IdSelectorElement> groupedElements = element.Children.Where(g => g.IsGroup == true).OrderBy(g => g.Position.Y).ToList();
            foreach (IdSelectorElement elem in groupedElements)
            {
                DrawGroupElement(pe, elem);
            }
        }
        #endregion

        #region *** Manage elements ***
        /// <summary>
        /// Layout of the main element's children. The first top-level group starts at Y 39 (35 +
        /// 4), and each later group starts at the Y value returned for the previous one. The
        /// manager then applies the scroll bar offset to the positions just computed.
        /// </summary>
        public void RefreshSelectorsPosition()
        {
            if (CurrentMainElement == null)
            {
                return;
            }
            int group_xStartPos = 15;
            int group_yStartPos = 35;
            int xStartPos = group_xStartPos + 4;
            int yStartPos = group_yStartPos + 4;
            int gap = 2;
            foreach (IdSelectorElement father in CurrentMainElement.Children.Where(c => c.IsGroup == true).OrderBy(g => g.Position.Y))
            {
                yStartPos = RefreshPositionAsMainElements(father, yStartPos);
            }
            idSelectorManager.UpdateMainPositions(verticalScrollBar.Value);
        }
        /// <summary>
        /// Lays out one group and its nested groups from yPos, and returns the Y value where the
        /// next group starts. A hidden group gets Position (4, yPos - 35) and empty Bounds, and
        /// takes no vertical space.
        /// </summary>
        private int RefreshPositionAsMainElements(IdSelectorElement father, int yPos)
        {
            int xStartPos = 15 + 4;
            int yStartPos = yPos;
            int gap = 2;
            if (father.IsVisible == false)
            {
                father.Position = new Point(xStartPos - 15, yStartPos - 35);
                father.Bounds = Rectangle.Empty;
                return yStartPos;
            }

            // Pinned items come first. OrderBy is a stable sort, so items keep their order within
            // the pinned and unpinned sets.
            IEnumerable<IdSelectorElement> elements = father.Children.Where(c => c.IsGroup == false).OrderBy(e => e.Pin ? -1 : 1);
            foreach (IdSelectorElement element in elements)
            {
                element.Position = new Point(xStartPos, yStartPos);
                // A hidden item gets a Position but keeps its old Bounds, and does not move the
                // cursor.
                if (element.IsVisible == false)
                {
                    continue;
                }
                // A format whose row would reach past the main element's height is put past the
                // control's right edge, so it is neither drawn nor found by hit testing; it keeps its
                // width and height for a later layout, where it may fit.
                if (yStartPos + element.Bounds.Height < CurrentMainElement.Bounds.Height)
                {
                    element.Bounds = new Rectangle(xStartPos, yStartPos, element.Bounds.Width, element.Bounds.Height);
                    xStartPos += element.Bounds.Width + 1 + 2 * gap;
                    // Each placed item moves X by its width + 5, and the row wraps once X passes
                    // Width - itemWidth - 2. For example, with Width 400 and 80-px items starting
                    // at X 19, X goes 104, 189, 274, 359; 359 > 318, so the fifth item starts a
                    // new row, 2 px below the previous row.
                    if (xStartPos > Width - element.Bounds.Width - gap)
                    {
                        yStartPos += element.Bounds.Height + gap;
                        xStartPos = 15 + 4;
                    }
                }
                else
                {
                    element.Bounds = new Rectangle(Width, yStartPos, element.Bounds.Width, element.Bounds.Height);
                }
            }
            // Nested groups are laid out below this group's own items, in Position.Y order.
            foreach (IdSelectorElement g in father.Children.Where(gg => gg.IsGroup == true).OrderBy(a => a.Position.Y))
            {
                yStartPos = RefreshPositionAsMainElements(g, yStartPos);
            }

            // I have to recalculate the father position because, since when I entered in this method, up to now I have updated the yStartPos only
            // Right very clumsy piece of code (I rewrote for the Nth time... that's enough, this really asks for a reengineering): at least 
            // inside the GetElementOfPoint method I have a !IsVisible check because yes, a father (element.IsGroup == true) could not be visible even
            // if it has visible children... it happens in the tourists visa passport photos for example: premium&aspect rato and ids02 could be the only
            // elements that can be verified but there will be NOT enough space to have all of them visible so one is cut off vffset by the ScrollBar down,
            // so at minimum one among ids02/<AspectRatioCat> group is not visible, so the containing cat gruoup is forced to be not visible and the user
            // in these cases (ids02 obviously FREE) could not be able to verify his/her file.
            father.Position = new Point(15, yPos - 35);
            // The group frame starts at X 20, is Width - 40 wide, and is as tall as the rows just
            // placed. For example, yPos 39 and a final Y of 71 give a height of 32.
            father.Bounds = new Rectangle(15 + 5, yPos, Width - 30 - 10, yStartPos - yPos);
            // An 8 px margin is always added, plus the 2 px row gap when the last row is partly
            // filled. Four 30-px items that wrap exactly to Y 71 return 79; a fifth item on the
            // new row makes the result 81.
            return yStartPos + (xStartPos == (15 + 4) ? 0 : gap) + 8;
        }
        #endregion

        #region Actions Helpers
        /// <summary>
        /// Marks the main element hot, then scans its children for the point. An item hit becomes
        /// hot unless the offset test skips it. A group hit repeats the scan of the same children
        /// with the point moved 30 px up. When nothing is hit, currentHotElement keeps its previous
        /// value.
        /// </summary>
        private void SetCurrentHotElement(Point position)
        {
            CurrentMainElement.IsHot = true;
            foreach (IdSelectorElement element in CurrentMainElement.Children)
            {
                if (element.Bounds.Contains(position) == true)
                {
                    if (element.IsGroup == false)
                    {
                        if (element.Position.X + verticalScrollBar.Value < CurrentMainElement.Bounds.Top)
                        {
                            continue;
                        }
                        currentHotElement = element;
                        return;
                    }
                    else
                    {
                        SetCurrentHotElement(new Point(position.X, position.Y - 30));
                        if (currentHotElement != null)
                        {
                            return;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns null outside the main element's bounds. A hit item is returned, but a hidden hit
        /// item ends the search with null. A hit group repeats the search with the point 30 px
        /// higher, and the main-bounds check ends the recursion once the point leaves that area.
        /// </summary>
        private IdSelectorElement GetElementOfPoint(Point location)
        {
            if (CurrentMainElement == null || CurrentMainElement.Bounds.Contains(location) == false)
            {
                return null;
            }
            foreach (IdSelectorElement element in CurrentMainElement.Children)
            {
                if (element.Bounds.Contains(location) == true)
                {
                    if (element.IsGroup == false)
                    {
                        if (element.IsVisible == false)
                        {
                            return null;
                        }
                        return element;
                    }
                    IdSelectorElement result = GetElementOfPoint(new Point(location.X, location.Y - 30));
                    if (result != null)
                    {
                        return result;
                    }
                }
            }
            return null;
        }

        private void SetCurrentLeftRightSelectedElement(NextElementLocation nextLocation)
        {
            if (CurrentMainElement == null || CurrentMainElement.Bounds.Contains(PointToClient(Cursor.Position)) == false)
            {
                return;
            }
        }

        #endregion

        #region Events
        /// <summary>
        /// Shifts each top-level group's Position, and the Bounds of that group's direct children,
        /// by NewValue - OldValue. For example, going from 0 to 40 moves them down 40 px. It then
        /// re-hit-tests under the cursor. A main element must be set before this runs.
        /// </summary>
        private void verticalScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            verticalScrollPosition = e.NewValue;
            foreach (IdSelectorElement group in CurrentMainElement.Children.Where(ce => ce.IsGroup == true))
            {
                group.Position = new Point(group.Position.X, group.Position.Y - e.OldValue + e.NewValue);
                foreach (IdSelectorElement element in group.Children)
                {
                    Rectangle r = element.Bounds;
                    r.Offset(0, -e.OldValue + e.NewValue);
                    element.Bounds = r;
                }
            }

            currentSelectedElement = GetElementOfPoint(PointToClient(Cursor.Position));
            Invalidate();
        }
        /// <summary>
        /// Recomputes the hot element on every move. In design mode, the selection follows the
        /// mouse as well.
        /// </summary>
        private void IdFormatListView_MouseMove(object sender, MouseEventArgs e)
        {
            if (CurrentMainElement == null)
            {
                return;
            }
            SetCurrentHotElement(e.Location);
            if (customDesignMode == true)
            {
                currentSelectedElement = GetElementOfPoint(e.Location);
            }
            Invalidate();
        }

        /// <summary>
        /// Outside design mode, the offset is saved and the scroll bar jumps back to its minimum.
        /// The hot element is cleared in every case.
        /// </summary>
        private void IdFormatListView_MouseLeave(object sender, EventArgs e)
        {
            if (customDesignMode == false)
            {
                verticalScrollPosition = verticalScrollBar.Value;
                verticalScrollBar.Value = verticalScrollBar.Minimum;
            }
            currentHotElement = null;
            Invalidate();
        }

        private void IdFormatListView_MouseWheel(object sender, MouseEventArgs e)
        {
            if (CurrentMainElement == null)
            {
                return;
            }

            int oldValue = verticalScrollBar.Value;
            // The new value is Value - Delta, limited to the range from Minimum to Maximum -
            // mainHeight + 25. For example, Value 100 with Delta 120 gives -20, which becomes
            // Minimum; Delta -120 gives 220, unless that passes the upper limit.
            verticalScrollBar.Value = Math.Max(verticalScrollBar.Minimum, Math.Min(verticalScrollBar.Maximum - CurrentMainElement.Bounds.Height + 25, verticalScrollBar.Value - e.Delta));
            verticalScrollPosition = verticalScrollBar.Value;
            // Calls the scroll handler directly with the old and new values, so wheel scrolling
            // shifts element bounds the same way as dragging the bar.
            verticalScrollBar_Scroll(null, new ScrollEventArgs(ScrollEventType.ThumbPosition, oldValue, verticalScrollBar.Value));
        }

        /// <summary>
        /// In design mode, puts back the scroll offset saved on leave.
        /// </summary>
        private void IdFormatListView_MouseEnter(object sender, EventArgs e)
        {
            if (customDesignMode == true)
            {
                verticalScrollBar.Value = verticalScrollPosition;
            }
        }

        /// <summary>
        /// The menu is cancelled when nothing is hot. Add is offered for a non-group element that
        /// is not the favourite, and Remove only for the favourite. Exactly one of Pin and Unpin is
        /// shown, chosen by the hot element's Pin flag.
        /// </summary>
        private void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (currentHotElement == null)
            {
                e.Cancel = true;
                return;
            }
            addToFavMenuItem.Visible = currentHotElement != idSelectorManager.GetFavouriteFormatElement() && currentHotElement.IsGroup == false;
            removeFromFavMenuItem.Visible = currentHotElement == idSelectorManager.GetFavouriteFormatElement();
            unpinMenuItem.Visible = currentHotElement.Pin == true;
            pinMenuItem.Visible = !unpinMenuItem.Visible;
        }

        private void IdFormatListView_MouseClick(object sender, MouseEventArgs e)
        {
            // Counts every non-group element in the main element's subtree, not only its direct
            // children.
            int selectorCount = CurrentMainElement != null ? CurrentMainElement.FindElements(el => el.IsGroup == false).Count() : 0;
            // The selection is cleared first, so a left click always leaves nothing selected.
            currentSelectedElement = null;
            // A maximized window always accepts the click. Otherwise the click is accepted only
            // while the count is at most MaxIdSelectors, and an information box is shown instead.
            if ((ApplicationView.WindowState != FormWindowState.Maximized && selectorCount <= ApplicationSetting.Current.MaxIdSelectors)
                || ApplicationView.WindowState == FormWindowState.Maximized)
            {
                if (Focused == false && CurrentMainElement != null)
                {
                    Focus();
                }
                switch (e.Button)
                {
                    case MouseButtons.Right:
                        currentSelectedElement = GetElementOfPoint(e.Location);
                        break;
                }
            }
            else
            {
                ApplicationViewModel.ShowMessageBoxInformation(Resources.CIdFormatListView_setCurrentMainElement_Category_has_too_many_IdSpecifications, Standard.Settings.Default.ProductTitle_ShortName);
            }
        }

        private void IdFormatListView_DoubleClick(object sender, EventArgs e)
        {
            if (isOneClickMode == true)
            {
                // Hit-tests at the cursor's current position. In design mode it raises the
                // element's accept event; otherwise it asks the manager for the format by the
                // element's Orderby value.
                IdSelectorElement realCurrentSelected = GetElementOfPoint(PointToClient(Cursor.Position));
                if (realCurrentSelected != null)
                {
                    if (customDesignMode == true)
                    {
                        realCurrentSelected.OnAccept(EventArgs.Empty);
                    }
                    else
                    {
                        idSelectorManager.GetFormat(realCurrentSelected.Orderby);
                    }
                }
            }
        }

        /// <summary>
        /// Requires a hot element; the menu route ensures this, because opening is cancelled when
        /// there is none. For IdSpecification, the previous favourite's first child gets a "
        /// [title]" subtitle taken from the hot element's first child, and the hot element's first
        /// child loses its subtitle. For other types, all siblings lose their subtitles and the hot
        /// element gets " [" + main title + "]".
        /// </summary>
        private void addToFavButton_Click(object sender, EventArgs e)
        {
            switch (xmlInfosSettings.Current.IdPhotosType)
            {
                case IdPhotosType.IdSpecification:
                    IdSelectorElement prevFavouriteFormat = idSelectorManager.GetFavouriteFormatElement();
                    prevFavouriteFormat.Children.First().SubTitle = $" [{currentHotElement.Children.First().Title}]";
                    currentHotElement.Children.First().SubTitle = null;
                    break;
                default:
                    foreach (IdSelectorElement child in currentHotElement.Parent.Children)
                    {
                        child.SubTitle = null;
                    }
                    currentHotElement.SubTitle = $" [{CurrentMainElement.Title}]";
                    break;
            }
            Invalidate();
        }

        private void removeFromFavButton_Click(object sender, EventArgs e)
        {
            // Clearing the subtitle is the whole removal.
            currentHotElement.SubTitle = null;
            Invalidate();
        }

        private void pinButton_Click(object sender, EventArgs e)
        {
            // Layout puts pinned items first, so the layout must be redone before the repaint
            // shows the new order.
            currentHotElement.Pin = true;
            RefreshSelectorsPosition();
            Invalidate();
        }

        private void unpinButton_Click(object sender, EventArgs e)
        {
            currentHotElement.Pin = false;
            RefreshSelectorsPosition();
            Invalidate();
        }

        private void upButton_Click(object sender, EventArgs e)
        {
            // Moves the hot element one place earlier among its parent's children;
            // downButton_Click moves it one place later.
            currentHotElement.Parent.MoveChild(currentHotElement, -1);
            Invalidate();
        }

        private void downButton_Click(object sender, EventArgs e)
        {
            currentHotElement.Parent.MoveChild(currentHotElement, 1);
            Invalidate();
        }
        #endregion

        #region *** Function Buttons (Design mode only) ***
        /// <summary>
        /// True while the cursor is inside the hot element's bounds, inside the up, pin, unpin or
        /// down button when the hot element is a group, or inside the context menu of the first
        /// child IdSelector control. Button bounds are compared in client coordinates, and the menu
        /// bounds in screen coordinates.
        /// </summary>
        private bool IsCursorStillOverTheHotElement()
        {
            if (currentHotElement == null)
            {
                return false;
            }
            ContextMenuStrip contextMenu = null;
            IdSelector idSelector = null;
            foreach (Control control in Controls)
            {
                if ((idSelector = control as IdSelector) != null)
                {
                    contextMenu = idSelector.ContextMenuStrip;
                    break;
                }
            }
            return currentHotElement.Bounds.Contains(PointToClient(Cursor.Position)) == true
                   || (currentHotElement.IsGroup == true && upButton.Bounds.Contains(PointToClient(Cursor.Position)) == true)
                   || (currentHotElement.IsGroup == true && pinButton.Bounds.Contains(PointToClient(Cursor.Position)) == true)
                   || (currentHotElement.IsGroup == true && unpinButton.Bounds.Contains(PointToClient(Cursor.Position)) == true)
                   || (currentHotElement.IsGroup == true && downButton.Bounds.Contains(PointToClient(Cursor.Position)) == true)
                   || contextMenu != null && contextMenu.Bounds.Contains(Cursor.Position) == true;
        }

        /// <summary>
        /// Counts the function buttons visible at call time (up and down are not counted) and
        /// centres the row on the element, at 5 px per button because 23 / 4 is 5 in integer
        /// division. For example, X 20, width 80 and two visible buttons give 20 + 40 - 10 = 50. A
        /// hot group places the row at its bottom edge; every other element places it 30 px above.
        /// A null element gives (0, 0).
        /// </summary>
        private void CalculateFunctionButtonsStartPosition(IdSelectorElement element, out int xPos, out int yPos)
        {
            if (element == null)
            {
                xPos = 0;
                yPos = 0;
                return;
            }

            const int Span = 20 + 3;
            const int SingleSpan = Span / 4;
            int spans = 0;
            if (addToFavButton.Visible == true)
            {
                ++spans;
            }
            if (removeFromFavButton.Visible == true)
            {
                ++spans;
            }
            if (pinButton.Visible == true)
            {
                ++spans;
            }
            if (unpinButton.Visible == true)
            {
                ++spans;
            }
            if (leftButton.Visible == true)
            {
                ++spans;
            }
            if (rightButton.Visible == true)
            {
                ++spans;
            }
            xPos = element.Bounds.X + element.Bounds.Width / 2 - spans * SingleSpan;
            if (element == currentHotElement)
            {
                if (element.IsGroup == false)
                {
                    yPos = element.Bounds.Y - 30;
                }
                else
                {
                    yPos = element.Bounds.Bottom;
                }
            }
            else
            {
                yPos = element.Bounds.Y - 30;
            }
        }
        /// <summary>
        /// Raises the back event, then picks the selected element, else the hot element, else the
        /// main element's first child. Each button it shows is placed at the current X, which then
        /// advances by 23 px. This method only ever sets buttons visible, and the start point is
        /// computed from the buttons that were visible before it runs.
        /// </summary>
        private void ShowFunctionButtons()
        {
            EnableBackButtonDelegate onEnableBackButton = OnEnableBackButton;
            if (onEnableBackButton != null)
            {
                onEnableBackButton(IsBackEnabled);
            }

            IdSelectorElement element = null;
            if (currentSelectedElement != null)
            {
                element = currentSelectedElement;
            }
            else
            {
                element = currentHotElement;
            }
            if (element == null)
            {
                element = CurrentMainElement != null ? CurrentMainElement.Children.FirstOrDefault() : null;
                if (element == null)
                {
                    return;
                }
            }

            int xPos, yPos;
            CalculateFunctionButtonsStartPosition(element, out xPos, out yPos);
            IdSelectorElement favouriteformatElement = idSelectorManager != null ? idSelectorManager.GetFavouriteFormatElement() : null;
            // && binds tighter than ||, so Add shows for any element that is not the favourite,
            // including groups. It also shows for a non-group favourite when the root is missing
            // or collapsed.
            if (favouriteformatElement != element || (element != null && (idSelectorManager == null || idSelectorManager.RootSelectorElement == null || idSelectorManager.RootSelectorElement.Collapsed == true)) && (element != null && element.IsGroup != true))
            {
                addToFavButton.Top = yPos;
                addToFavButton.Left = xPos;
                addToFavButton.Visible = true; xPos += 20 + 3;
            }
            if (element != null && element.IsGroup != true && element == favouriteformatElement)
            {
                removeFromFavButton.Top = yPos;
                removeFromFavButton.Left = xPos;
                removeFromFavButton.Visible = true;
                xPos += 20 + 3;
            }
            // Pin or unpin, and up and down, apply only to groups directly under the main element,
            // while the root is missing or collapsed. The position is looked up in the root's
            // children: an element not found there gets -1, which hides up and shows down.
            if ((idSelectorManager == null || idSelectorManager.RootSelectorElement == null || idSelectorManager.RootSelectorElement.Collapsed == true) && element != null && element.IsGroup == true && element.Parent == CurrentMainElement)
            {
                if (element.Pin != true)
                {
                    pinButton.Top = yPos;
                    pinButton.Left = xPos;
                    pinButton.Visible = true; xPos += 20 + 3;
                }
                else
                {
                    unpinButton.Top = yPos;
                    unpinButton.Left = xPos;
                    unpinButton.Visible = true;
                    xPos += 20 + 3;
                }
                if (idSelectorManager != null && idSelectorManager.RootSelectorElement.Children.IndexOf(element) > 0)
                {
                    upButton.Top = yPos;
                    upButton.Left = xPos;
                    upButton.Visible = true; xPos += 20 + 3;
                }
                if (idSelectorManager != null && idSelectorManager.RootSelectorElement.Children.IndexOf(element) < idSelectorManager.RootSelectorElement.Children.Count - 1)
                {
                    downButton.Top = yPos;
                    downButton.Left = xPos;
                    downButton.Visible = true;
                    xPos += 20 + 3;
                }
            }

            // Left and right are shown when the element is not the hot element's parent. They are
            // enabled by the element's position among the main element's children.
            if (element != null && currentHotElement != null && element != currentHotElement.Parent)
            {
                leftButton.Top = yPos;
                leftButton.Left = xPos;
                leftButton.Enabled = CurrentMainElement.Children.IndexOf(element) > 0;
                leftButton.Visible = true;
                xPos += 20 + 3;
            }
            if (element != null && currentHotElement != null && element != currentHotElement.Parent)
            {
                rightButton.Top = yPos;
                rightButton.Left = xPos;
                rightButton.Enabled = CurrentMainElement.Children.IndexOf(element) < CurrentMainElement.Children.Count - 1;
                rightButton.Visible = true;
            }
            // Stores the hot element on the menu as its Tag.
            contextMenuStrip.Tag = currentHotElement;
        }
        #endregion

        #region *** History ***

        #region Action Public Methods

        #region *** History public helper ***
        /// <summary>
        /// Does nothing with empty history. The current main element must have a parent. The setter
        /// checks the restored element and resets the scroll to 0; the saved offset is applied
        /// afterwards, so the saved offset wins. History is trimmed from the entry whose element is
        /// the old parent onward: with [A, B] and old parent B, the result is [A]. When no entry
        /// matches, nothing is removed.
        /// </summary>
        public void BackAction()
        {
            if (historyList.Count == 0)
            {
                return;
            }
            historyElement lastElement = historyList[historyList.Count - 1];
            IdSelectorElement currentElement = CurrentMainElement.Parent;
            CurrentMainElement = idSelectorManager.SetCurrentMainElement(lastElement.ParentOfAll) ?? lastElement.ParentOfAll;
            CurrentMainElement.Collapsed = false;
            currentElement.Collapsed = false;
            CurrentMainElement.ResetItemsVisibilityAndFavouriteFormat();
            int index = historyList.FindIndex(e => e.ParentOfAll == currentElement);
            if (index >= 0)
            {
                historyList.RemoveRange(index, historyList.Count - index);
            }
            verticalScrollBar.Value = verticalScrollPosition = lastElement.VerticalPos;
            RefreshSelectorsPosition();
        }
        /// <summary>
        /// Focus is skipped when the control is being disposed or has been disposed.
        /// </summary>
        public void SelectNextElement(NextElementLocation nextElem)
        {
            SetCurrentLeftRightSelectedElement(nextElem);
            Invalidate();
            if (IsDisposed == true || Disposing == true)
                return;
            Focus();
        }

        /// <summary>
        /// Nothing happens when no element is selected.
        /// </summary>
        public void AcceptSelectedElement()
        {
            if (currentSelectedElement != null)
            {
                currentSelectedElement.OnAccept(EventArgs.Empty);
            }
        }
        #endregion

        #endregion

        #region Search logic
        private bool SearchModeOn
        {
            get { return searchModeOn; }
            set
            {
                // The switch tests the value just assigned; only switching search mode off clears
                // the pattern.
                switch (searchModeOn = value)
                {
                    case true:
                        break;
                    case false:
                        searchPattern = null;
                        break;
                }
            }
        }
        #endregion
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // The container owns the context menu, because the menu was created with it in
                // InitializeComponent.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The function buttons are 20 × 20 and start hidden. The menu items reuse the buttons'
        /// click handlers, so the menu and the buttons act the same way on currentHotElement. The
        /// scroll bar is docked on the right edge.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.addToFavButton = new SimpleButton();
            this.pinButton = new SimpleButton();
            this.upButton = new SimpleButton();
            this.removeFromFavButton = new SimpleButton();
            this.unpinButton = new SimpleButton();
            this.downButton = new SimpleButton();
            this.leftButton = new SimpleButton();
            this.rightButton = new SimpleButton();
            this.contextMenuStrip = new ContextMenuStrip(this.components);
            this.addToFavMenuItem = new ToolStripMenuItem();
            this.removeFromFavMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.pinMenuItem = new ToolStripMenuItem();
            this.unpinMenuItem = new ToolStripMenuItem();
            this.verticalScrollBar = new DevExpress.XtraEditors.VScrollBar();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // addToFavButton
            // 
            this.addToFavButton.Name = "addToFavButton";
            this.addToFavButton.Size = new Size(20, 20);
            this.addToFavButton.Visible = false;
            this.addToFavButton.Click += new EventHandler(this.addToFavButton_Click);
            // 
            // pinButton
            // 
            this.pinButton.Name = "pinButton";
            this.pinButton.Size = new Size(20, 20);
            this.pinButton.Visible = false;
            this.pinButton.Click += new EventHandler(this.pinButton_Click);
            // 
            // upButton
            // 
            this.upButton.Name = "upButton";
            this.upButton.Size = new Size(20, 20);
            this.upButton.Visible = false;
            this.upButton.Click += new EventHandler(this.upButton_Click);
            // 
            // removeFromFavButton
            // 
            this.removeFromFavButton.Name = "removeFromFavButton";
            this.removeFromFavButton.Size = new Size(20, 20);
            this.removeFromFavButton.Visible = false;
            this.removeFromFavButton.Click += new EventHandler(this.removeFromFavButton_Click);
            // 
            // unpinButton
            // 
            this.unpinButton.Name = "unpinButton";
            this.unpinButton.Size = new Size(20, 20);
            this.unpinButton.Visible = false;
            this.unpinButton.Click += new EventHandler(this.unpinButton_Click);
            // 
            // downButton
            // 
            this.downButton.Name = "downButton";
            this.downButton.Size = new Size(20, 20);
            this.downButton.Visible = false;
            this.downButton.Click += new EventHandler(this.downButton_Click);
            // 
            // leftButton
            // 
            this.leftButton.Name = "leftButton";
            this.leftButton.Size = new Size(20, 20);
            this.leftButton.Visible = false;
            // 
            // rightButton
            // 
            this.rightButton.Name = "rightButton";
            this.rightButton.Size = new Size(20, 20);
            this.rightButton.Visible = false;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new ToolStripItem[] {
                this.addToFavMenuItem,
                this.removeFromFavMenuItem,
                this.toolStripSeparator1,
                this.pinMenuItem,
                this.unpinMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // addToFavMenuItem
            // 
            this.addToFavMenuItem.Name = "addToFavMenuItem";
            this.addToFavMenuItem.Text = "Add to favourites";
            this.addToFavMenuItem.Click += new EventHandler(this.addToFavButton_Click);
            // 
            // removeFromFavMenuItem
            // 
            this.removeFromFavMenuItem.Name = "removeFromFavMenuItem";
            this.removeFromFavMenuItem.Text = "Remove from favourites";
            this.removeFromFavMenuItem.Click += new EventHandler(this.removeFromFavButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // pinMenuItem
            // 
            this.pinMenuItem.Name = "pinMenuItem";
            this.pinMenuItem.Text = "Pin";
            this.pinMenuItem.Click += new EventHandler(this.pinButton_Click);
            // 
            // unpinMenuItem
            // 
            this.unpinMenuItem.Name = "unpinMenuItem";
            this.unpinMenuItem.Text = "Unpin";
            this.unpinMenuItem.Click += new EventHandler(this.unpinButton_Click);
            // 
            // verticalScrollBar
            // 
            this.verticalScrollBar.Dock = DockStyle.Right;
            this.verticalScrollBar.Name = "verticalScrollBar";
            this.verticalScrollBar.Scroll += new ScrollEventHandler(this.verticalScrollBar_Scroll);
            // 
            // IdFormatListView
            // 
            this.ContextMenuStrip = this.contextMenuStrip;
            this.Controls.Add(this.addToFavButton);
            this.Controls.Add(this.pinButton);
            this.Controls.Add(this.upButton);
            this.Controls.Add(this.removeFromFavButton);
            this.Controls.Add(this.unpinButton);
            this.Controls.Add(this.downButton);
            this.Controls.Add(this.leftButton);
            this.Controls.Add(this.rightButton);
            this.Controls.Add(this.verticalScrollBar);
            this.Name = "IdFormatListView";
            this.MouseClick += new MouseEventHandler(this.IdFormatListView_MouseClick);
            this.DoubleClick += new EventHandler(this.IdFormatListView_DoubleClick);
            this.MouseEnter += new EventHandler(this.IdFormatListView_MouseEnter);
            this.MouseLeave += new EventHandler(this.IdFormatListView_MouseLeave);
            this.MouseMove += new MouseEventHandler(this.IdFormatListView_MouseMove);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
