/*
 * Shows a scrollable catalog of id-format elements, grouped, and lets the user hover, select,
 * activate, reorder, pin and mark them as favourites. Layout is computed in content coordinates by
 * RecalculateLayout and LayoutGroupChildren. Painting, hit-testing and the floating buttons
 * subtract or add scrollOffset to convert between content and client coordinates. Entering a
 * group, starting a search and NavigateBack share the history list: each move into a group pushes
 * the group being left, and going back pops it. SetCatalog must be called before any other member,
 * because almost every path reads catalog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Paint;
using DevExpress.XtraEditors;
using IdPhotos.Documents;

namespace IdFormatViews
{
    public partial class IdFormatListView : UserControl
    {
        /// <summary>
        /// Group whose contents are shown; the catalog's FatherOfAll means the root view, where
        /// every group found by the search is listed with its children.
        /// </summary>
        IdSelectorElement currentGroup;
        IdSelectorManager catalog;
        /// <summary>
        /// Vertical scroll in pixels. The scroll bar counts in steps of 10 pixels, so this is
        /// usually verticalScrollBar.Value * 10, except after MoveSelection, which can set an exact
        /// pixel value.
        /// </summary>
        int scrollOffset;
        /// <summary>
        /// Element under the mouse. It drives highlighting, the pick-mode buttons, and, taking
        /// precedence over selectedElement, the target of the context menu and button actions.
        /// </summary>
        IdSelectorElement hoveredElement;
        /// <summary>
        /// Element chosen by click or keyboard navigation; activation outside pick mode acts on it.
        /// </summary>
        IdSelectorElement selectedElement;
        readonly Brush hoverBrush;
        readonly Brush selectionBrush;
        readonly Brush disabledBrush;
        readonly Pen pickBorderPen;
        readonly Pen disabledBorderPen;
        readonly Pen focusPen;
        bool isSearching;
        string searchText;
        bool isPickMode;
        bool allowActivation;
        /// <summary>
        /// Stack of groups left when entering another group, each with its scroll offset.
        /// SetCatalog seeds it with the root, and the back paths never remove the last entry.
        /// </summary>
        readonly List<HistoryEntry> history;

        public enum NextElementLocation { Right, Left, Up, Down }

        /// <summary>
        /// Called with true when there is history to go back to.
        /// </summary>
        public delegate void NavigationChangedHandler(bool enable);
        /// <summary>
        /// Called with the ObjectId of an element that is activated and is not a group.
        /// </summary>
        public delegate void ObjectActivatedHandler(string id);

        NavigationChangedHandler navigationChanged;
        ObjectActivatedHandler objectActivated;

        public void AddNavigationChanged(NavigationChangedHandler a)
        {
            // Delegate.Combine builds a multicast delegate, so several handlers can subscribe;
            // removing one that was never added leaves the list unchanged.
            navigationChanged = (NavigationChangedHandler)Delegate.Combine(navigationChanged, a);
        }

        public void RemoveNavigationChanged(NavigationChangedHandler a)
        {
            navigationChanged = (NavigationChangedHandler)Delegate.Remove(navigationChanged, a);
        }

        public void AddObjectActivated(ObjectActivatedHandler a)
        {
            objectActivated = (ObjectActivatedHandler)Delegate.Combine(objectActivated, a);
        }

        public void RemoveObjectActivated(ObjectActivatedHandler a)
        {
            objectActivated = (ObjectActivatedHandler)Delegate.Remove(objectActivated, a);
        }

        #region Constructors and destructors
        /// <summary>
        /// InitializeComponent creates the child controls first, so the scroll bar exists before
        /// any layout call reads its width.
        /// </summary>
        public IdFormatListView()
        {
            allowActivation = true;
            history = new List<HistoryEntry>();
            components = null;
            InitializeComponent();

            // The semi-transparent brushes let the rendered element show through the hover and
            // pick-mode overlays.
            hoverBrush = new SolidBrush(Color.FromArgb(50, Color.LightBlue));
            selectionBrush = new SolidBrush(Color.FromArgb(100, Color.Blue));
            disabledBrush = new HatchBrush(HatchStyle.Percent05, Color.FromArgb(100, Color.Gray), Color.FromArgb(80, Color.White));

            pickBorderPen = new Pen(Color.Black, 2f);
            disabledBorderPen = new Pen(Color.LightGray, 1f);
            focusPen = new Pen(System.Drawing.Color.Black, 1f) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dot };

            // Drawing properties
            SetStyle(ControlStyles.UserPaint | ControlStyles.FixedWidth | ControlStyles.FixedHeight | ControlStyles.Selectable | ControlStyles.AllPaintingInWmPaint | ControlStyles.EnableNotifyMessage | ControlStyles.OptimizedDoubleBuffer, true);

            Margin = new Padding(0);

            // The wheel handler is attached here rather than in the designer part.
            MouseWheel += HandleMouseWheel;
        }
        #endregion

        #region Paint event
        /// <summary>
        /// Paints the view in the same order RecalculateLayout places it. At the root, each search
        /// result is a group, drawn as its header followed by all its children. Inside a group, the
        /// group's own header is drawn once before its first child; if the search finds nothing,
        /// nothing is drawn, not even the header. Any exception is shown in a message box instead
        /// of escaping the paint cycle.
        /// </summary>
        protected override void OnPaint(PaintEventArgs a)
        {
            try
            {
                if (currentGroup == null)
                {
                    base.OnPaint(a);
                    return;
                }

                var isRoot = currentGroup == catalog.FatherOfAll;
                var groupDrawn = false;

                foreach (var item in catalog.Search(currentGroup, searchText))
                {
                    if (isRoot)
                    {
                        DrawGroupElement(a, item);
                    }
                    else
                    {
                        if (!groupDrawn)
                        {
                            DrawGroupElement(a, currentGroup);
                            groupDrawn = true;
                        }

                        DrawBasicElement(a, item);
                    }

                    if (isRoot)
                    {
                        foreach (var item1 in item.Childer)
                        {
                            DrawBasicElement(a, item1);
                        }
                    }
                }

                // The floating pick-mode buttons are repositioned on every repaint, so they follow
                // the hovered element through scrolling and re-layout.
                UpdateElementButtons();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// A hovered or selected element gets a DevExpress button face in the hot state, 2 pixels
        /// larger on each side than its bounds and shifted up by scrollOffset. In pick mode, every
        /// other element is dimmed with a hatched overlay and a light grey border.
        /// </summary>
        void DrawGroupElement(PaintEventArgs a, IdSelectorElement b)
        {
            if (hoveredElement != null && hoveredElement.Equals(b) || (selectedElement != null && selectedElement.Equals(b)))
            {
                var bounds = b.Bounds;
                bounds.Inflate(2, 2);
                bounds.Offset(0, -scrollOffset);
                var graphicsCache = new GraphicsCache(a.Graphics);
                UserLookAndFeel.Default.Painter.Button.DrawObject(new ObjectInfoArgs(graphicsCache, bounds, ObjectState.Hot));

                // The dotted focus rectangle sits 4 pixels inside the highlight; inflating back
                // afterwards keeps the pick-mode border on the outer highlight rectangle.
                if (b.IsSelected)
                {
                    bounds.Inflate(-4, -4);
                    a.Graphics.DrawRectangle(focusPen, bounds);
                    bounds.Inflate(4, 4);
                }

                graphicsCache.Dispose();

                // The element's own rendering is drawn after the highlight, so it appears on top
                // of the button face.
                catalog.DrawGroupElementRender(a.Graphics, b, new Point(b.PositionX, b.PositionY - scrollOffset));

                if (isPickMode)
                {
                    a.Graphics.DrawRectangle(pickBorderPen, bounds);
                }
            }
            else if (isPickMode)
            {
                catalog.DrawGroupElementRender(a.Graphics, b, new Point(b.PositionX, b.PositionY - scrollOffset));
                var rectangle = b.Bounds;
                rectangle.Offset(0, -scrollOffset);

                a.Graphics.FillRectangle(disabledBrush, rectangle);
                a.Graphics.DrawRectangle(disabledBorderPen, rectangle);
            }
            else
            {
                catalog.DrawGroupElementRender(a.Graphics, b, new Point(b.PositionX, b.PositionY - scrollOffset));
            }
        }

        /// <summary>
        /// Same rules as DrawGroupElement, using the catalog's basic-element rendering; the
        /// pick-mode dimming here has the hatched fill but no border.
        /// </summary>
        void DrawBasicElement(PaintEventArgs a, IdSelectorElement b)
        {
            if (hoveredElement != null && hoveredElement.Equals(b) || (selectedElement != null && selectedElement.Equals(b)))
            {
                var bounds = b.Bounds;
                bounds.Inflate(2, 2);
                bounds.Offset(0, -scrollOffset);
                var graphicsCache = new GraphicsCache(a.Graphics);
                UserLookAndFeel.Default.Painter.Button.DrawObject(new ObjectInfoArgs(graphicsCache, bounds, ObjectState.Hot));

                if (b.IsSelected)
                {
                    bounds.Inflate(-4, -4);
                    a.Graphics.DrawRectangle(focusPen, bounds);
                    bounds.Inflate(4, 4);
                }

                graphicsCache.Dispose();

                catalog.DrawBasicElementRender(a.Graphics, b, new Point(b.PositionX, b.PositionY - scrollOffset));

                if (isPickMode)
                {
                    a.Graphics.DrawRectangle(pickBorderPen, bounds);
                }
            }
            else if (isPickMode)
            {
                catalog.DrawBasicElementRender(a.Graphics, b, new Point(b.PositionX, b.PositionY - scrollOffset));
                var rectangle = b.Bounds;
                rectangle.Offset(0, -scrollOffset);

                a.Graphics.FillRectangle(disabledBrush, rectangle);
            }
            else
            {
                catalog.DrawBasicElementRender(a.Graphics, b, new Point(b.PositionX, b.PositionY - scrollOffset));
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Places elements in content coordinates from y = 0. Each group header spans the width
        /// left of the scroll bar minus 10 and is GroupRenderHeight tall plus a 5-pixel gap, and
        /// its children follow in two columns. It then resets scrolling and sizes the scroll bar in
        /// 10-pixel steps.
        /// </summary>
        public void RecalculateLayout()
        {
            if (catalog != null)
            {
                // Clears all stored positions from the root down, so elements left out by the
                // current search keep no bounds from an earlier layout.
                catalog.ResetAllPositions(catalog.FatherOfAll);

                var top = 0;

                if (currentGroup == catalog.FatherOfAll)
                {
                    foreach (var item in catalog.Search(currentGroup, searchText))
                    {
                        item.PositionX = 0;
                        item.PositionY = top;
                        item.ForcedWidth = Width - verticalScrollBar.Width - 10;
                        item.ForcedHeight = IdSelectorManager.GroupRenderHeight;
                        top += IdSelectorManager.GroupRenderHeight + 5;

                        top = LayoutGroupChildren(item, top);
                    }
                }
                else
                {
                    currentGroup.PositionX = 0;
                    currentGroup.PositionY = top;
                    currentGroup.ForcedWidth = Width - verticalScrollBar.Width - 10;
                    currentGroup.ForcedHeight = IdSelectorManager.GroupRenderHeight;
                    top += IdSelectorManager.GroupRenderHeight + 5;

                    top = LayoutGroupChildren(currentGroup, top);
                }

                // Any re-layout scrolls back to the top; callers that need the old offset must
                // restore it afterwards, as NavigateBack does.
                verticalScrollBar.Value = 0;
                scrollOffset = 0;

                var minimum = 0;
                // Overflow beyond the visible height, rounded up to 10-pixel steps and then up to
                // a multiple of 10. Example: top 1000, Height 567 gives 433, 43 steps plus 1, so
                // 44, then Maximum 50. When content fits, for example top 300, the result is
                // clamped to 0 and the bar is disabled.
                var steps = (top - Height) / 10;
                var remainder = (top - Height) % 10 == 0 ? 0 : 1;
                var maximum = Math.Max(minimum, steps + remainder);
                maximum = (int)(Math.Ceiling(maximum / 10.0) * 10);

                verticalScrollBar.Maximum = maximum;
                verticalScrollBar.Enabled = verticalScrollBar.Maximum > 0;
            }
        }

        /// <summary>
        /// Lays out the search results of a group below y = a in two columns, column-major: the
        /// first ceil(n/2) items go down the left column at x = 41, the rest down a second column
        /// one MainRenderWidth + 5 to the right. Example: 5 items gives 3 rows, items 0 to 2 on the
        /// left and 3 to 4 on the right. It returns a advanced by rows * (MainRenderHeight + 5).
        /// </summary>
        int LayoutGroupChildren(IdSelectorElement group, int a)
        {
            var maxValue = 41;

            var elements = catalog.Search(group, searchText);

            var rows = elements.Count / 2 + elements.Count % 2;
            var index = 0;
            var y = a;

            foreach (var item in elements)
            {
                item.ForcedWidth = IdSelectorManager.MainRenderWidth;
                item.ForcedHeight = IdSelectorManager.MainRenderHeight;

                // Only true once, at the first item of the second column, where y restarts at the
                // group's top.
                if (index == rows)
                {
                    maxValue += item.ForcedWidth + 5;
                    y = a;
                }

                item.PositionX = maxValue;
                item.PositionY = y;

                index++;
                y += item.ForcedHeight + 5;
            }

            a += rows * (IdSelectorManager.MainRenderHeight + 5);
            return a;
        }

        /// <summary>
        /// Hit-tests a client point after adding scrollOffset to reach content coordinates, and
        /// repaints only when the hovered element actually changes.
        /// </summary>
        void UpdateHoveredElement(Point a)
        {
            var position = a;
            position.Offset(new Point(0, scrollOffset));

            if (currentGroup != null)
            {
                var b = currentGroup == catalog.FatherOfAll;

                IdSelectorElement c = null;
                foreach (var item in catalog.Search(currentGroup, searchText))
                {
                    // Inside a non-root group, a point on the group header hovers the group
                    // itself. Otherwise results are tested in order: at the root, each group
                    // header and then its children; inside a group, each result. The first hit
                    // wins, and no hit leaves c null.
                    if (!(!b && currentGroup.Bounds.Contains(position)))
                    {
                        if (item.Bounds.Contains(position))
                        {
                            c = item;
                            break;
                        }

                        if (b)
                        {
                            c = item.Childer.Where(element => element.Bounds.Contains(position)).FirstOrDefault();

                            if (c != null)
                            {
                                break;
                            }
                        }

                        continue;
                    }

                    c = currentGroup;
                    break;
                }

                if (c != hoveredElement)
                {
                    hoveredElement = c;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Same hit-test as UpdateHoveredElement, but the point is already in content coordinates
        /// and nothing is stored. It returns null when no element is at the point.
        /// </summary>
        IdSelectorElement FindElementAt(Point a)
        {
            var b = currentGroup == catalog.FatherOfAll;
            IdSelectorElement c = null;

            foreach (var item in catalog.Search(currentGroup, searchText))
            {
                if (!(!b && currentGroup.Bounds.Contains(a)))
                {
                    if (item.Bounds.Contains(a))
                    {
                        c = item;
                        break;
                    }

                    if (b)
                    {
                        c = item.Childer.Where(element => element.Bounds.Contains(a)).FirstOrDefault();

                        if (c != null)
                        {
                            break;
                        }
                    }

                    continue;
                }

                c = currentGroup;
                break;
            }

            return c;
        }

        /// <summary>
        /// Keyboard navigation. With nothing selected, the first press selects the current group
        /// header. After that, it probes the point at the middle of a main-size element at the
        /// selection's position, offset by one width or height of the selection. When no element is
        /// found there, the selection stays where it is.
        /// </summary>
        void MoveSelection(NextElementLocation a)
        {
            if (currentGroup != null)
            {
                if (selectedElement == null)
                {
                    selectedElement = currentGroup;
                    Invalidate();
                }
                else
                {
                    var nextLocation = new Point(selectedElement.PositionX + IdSelectorManager.MainRenderWidth / 2, selectedElement.PositionY + IdSelectorManager.MainRenderHeight / 2);
                    var right = new Point(selectedElement.ForcedWidth, 0);
                    var nextRowStart = new Point(-selectedElement.ForcedWidth, selectedElement.ForcedHeight);
                    var down = new Point(0, selectedElement.ForcedHeight);
                    var left = new Point(-selectedElement.ForcedWidth, 0);
                    var previousRowEnd = new Point(selectedElement.ForcedWidth, -selectedElement.ForcedHeight);
                    var up = new Point(0, -selectedElement.ForcedHeight);

                    switch (a)
                    {
                        case NextElementLocation.Right:
                            // Right tries the next element in the row, then the start of the next
                            // row (one width left, one height down), then the element straight
                            // below.
                            selectedElement = FindElementAt(new Point(nextLocation.X + right.X, nextLocation.Y + right.Y)) ??
                                          FindElementAt(new Point(nextLocation.X + nextRowStart.X, nextLocation.Y + nextRowStart.Y)) ??
                                          FindElementAt(new Point(nextLocation.X + down.X, nextLocation.Y + down.Y)) ??
                                          selectedElement;
                            break;
                        case NextElementLocation.Left:
                            // Left mirrors Right: the previous element, then the end of the
                            // previous row, then the element straight above.
                            selectedElement = FindElementAt(new Point(nextLocation.X + left.X, nextLocation.Y + left.Y)) ??
                                          FindElementAt(new Point(nextLocation.X + previousRowEnd.X, nextLocation.Y + previousRowEnd.Y)) ??
                                          FindElementAt(new Point(nextLocation.X + up.X, nextLocation.Y + up.Y)) ??
                                          selectedElement;
                            break;
                        case NextElementLocation.Up:
                            selectedElement = FindElementAt(new Point(nextLocation.X + up.X, nextLocation.Y + up.Y)) ?? selectedElement;
                            break;
                        case NextElementLocation.Down:
                            selectedElement = FindElementAt(new Point(nextLocation.X + down.X, nextLocation.Y + down.Y)) ?? selectedElement;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException("nextLocation");
                    }

                    selectedElement.IsSelected = true;

                    // Scrolls just enough to show the new selection with a 5-pixel margin.
                    // Example: PositionY 600, ForcedHeight 100, Height 567 gives offset 138; the
                    // bar shows step 14 (rounded up) while scrollOffset keeps the exact 138.
                    if (selectedElement.PositionY + selectedElement.ForcedHeight + 5 > Height + scrollOffset)
                    {
                        var offset = Math.Max(0, selectedElement.PositionY + selectedElement.ForcedHeight + 5 - Height);
                        verticalScrollBar.Value = offset / 10 + (offset % 10 == 0 ? 0 : 1);
                        scrollOffset = offset;
                    }
                    else if (selectedElement.PositionY - 5 < scrollOffset)
                    {
                        var offset = Math.Max(0, selectedElement.PositionY - 5);
                        verticalScrollBar.Value = offset / 10;
                        scrollOffset = offset;
                    }

                    Invalidate();
                }
            }
        }
        #endregion

        #region Event handlers
        /// <summary>
        /// Converts the bar's 10-pixel steps back to pixels. It reads only verticalScrollBar.Value,
        /// which is why HandleMouseWheel can call it with null arguments.
        /// </summary>
        void OnVerticalScroll(object a, ScrollEventArgs b)
        {
            scrollOffset = verticalScrollBar.Value * 10;

            Invalidate();
        }

        void HandleMouseMove(object a, MouseEventArgs b)
        {
            UpdateHoveredElement(b.Location);
        }

        /// <summary>
        /// The hover is kept when the pointer leaves the control itself but is still inside the
        /// element's bounds, for example over one of the floating buttons drawn on top of it.
        /// </summary>
        void HandleMouseLeave(object a, EventArgs b)
        {
            if (!IsCursorOverHoveredElement())
            {
                hoveredElement = null;
                Invalidate();
            }
        }

        void HandleMouseWheel(object a, MouseEventArgs b)
        {
            // One wheel notch (a Delta of MouseWheelScrollDelta) gives f = 1 and moves 10 bar
            // steps, which is 100 pixels; the result is clamped to the range from 0 to Maximum.
            var f = (float)b.Delta / SystemInformation.MouseWheelScrollDelta;
            if (verticalScrollBar.Value - f * 10 < 0)
            {
                verticalScrollBar.Value = 0;
            }
            else if (verticalScrollBar.Value - f * 10 > verticalScrollBar.Maximum)
            {
                verticalScrollBar.Value = verticalScrollBar.Maximum;
            }
            else
            {
                verticalScrollBar.Value -= (int)(f * 10);
            }

            OnVerticalScroll(null, null);
        }

        void HandleMouseEnter(object a, EventArgs b)
        {
        }

        /// <summary>
        /// The menu opens only when there is a hovered or selected element. Hover wins, matching
        /// the click handlers, which act on the same element.
        /// </summary>
        void ContextMenuOpening(object a, System.ComponentModel.CancelEventArgs b)
        {
            if (selectedElement == null && hoveredElement == null)
            {
                b.Cancel = true;
            }
            else
            {
                var element = hoveredElement ?? selectedElement;

                addToFavMenuItem.Enabled = !element.IsInFavourite && element.CanBeAddToFavourite;
                removeFromFavMenuItem.Enabled = element.IsInFavourite;
                // The separator only makes sense between the favourites and pin items, so it is
                // hidden together with the pin items.
                toolStripSeparator1.Visible = element.CanBePinned;
                pinMenuItem.Enabled = !element.IsPinned && element.CanBePinned;
                pinMenuItem.Visible = element.CanBePinned;
                unpinMenuItem.Enabled = element.IsPinned && element.CanBePinned;
                unpinMenuItem.Visible = element.CanBePinned;
            }
        }

        /// <summary>
        /// Outside pick mode, a click moves the selection to the hovered element, or clears it when
        /// the click falls on empty space. A left click with activation allowed then activates at
        /// once; any other click only repaints, leaving the selection for the context menu.
        /// </summary>
        void HandleMouseClick(object a, MouseEventArgs b)
        {
            if (!isPickMode)
            {
                if (selectedElement != null)
                {
                    selectedElement.IsSelected = false;
                }

                selectedElement = hoveredElement;

                if (selectedElement != null)
                {
                    selectedElement.IsSelected = true;
                }

                if (allowActivation && b.Button == MouseButtons.Left)
                {
                    ActivateElement(a, b);
                }
                else
                {
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Also wired to DoubleClick. It acts on the hovered element in pick mode and on the
        /// selection otherwise, and does nothing when that element is null.
        /// </summary>
        void ActivateElement(object a, EventArgs b)
        {
            if (!(selectedElement == null && !isPickMode || isPickMode && hoveredElement == null))
            {
                var element = isPickMode ? hoveredElement : selectedElement;

                if (element != null && element.IsGroupElement)
                {
                    // Saves the group being left and its scroll position before switching, so
                    // NavigateBack can return to both.
                    history.Add(new HistoryEntry { Group = GetCurrentGroup(), ScrollOffset = scrollOffset });

                    SetCurrentGroup(element);

                    if (navigationChanged != null)
                    {
                        // The root entry from SetCatalog plus this push makes the count at least
                        // 2, so back navigation is reported as available.
                        navigationChanged(history.Count > 1);
                    }

                    scrollOffset = 0;

                    verticalScrollBar.Value = 0;
                    verticalScrollBar.Update();

                    // Selection and hover refer to elements of the old group, so they are cleared.
                    element.IsSelected = false;
                    selectedElement = null;
                    hoveredElement = null;

                    Invalidate();
                }
                else if (!isPickMode && element != null && objectActivated != null)
                {
                    objectActivated(element.ObjectId);
                }
            }
        }

        void AddToFavoritesClick(object a, EventArgs b)
        {
            catalog.AddToFavorites(hoveredElement ?? selectedElement);

            // Adding or removing favourites and pinning can change what the search returns and in
            // what order, so the layout is rebuilt before the repaint.
            RecalculateLayout();
            Invalidate();
        }

        void RemoveFromFavoritesClick(object a, EventArgs b)
        {
            catalog.RemoveFromFavorites(hoveredElement ?? selectedElement);

            RecalculateLayout();
            // The element under the pointer may have moved or disappeared after re-layout, so
            // hover is recomputed from the current pointer position.
            UpdateHoveredElement(PointToClient(Cursor.Position));
            Invalidate();
        }

        void PinClick(object a, EventArgs b)
        {
            catalog.PinGroup(hoveredElement ?? selectedElement);

            RecalculateLayout();
            Invalidate();
        }

        void UnpinClick(object a, EventArgs b)
        {
            catalog.UnpinGroup(hoveredElement ?? selectedElement);

            RecalculateLayout();
            UpdateHoveredElement(PointToClient(Cursor.Position));
            Invalidate();
        }

        /// <summary>
        /// Moves the hovered element one place earlier, then shifts the system pointer by the
        /// distance its buttons moved. This keeps the pointer over the same buttons, so repeated
        /// clicks keep acting on the element that moved.
        /// </summary>
        void MoveUpClick(object a, EventArgs b)
        {
            int oldX, oldY;
            GetButtonsOrigin(hoveredElement, out oldX, out oldY);

            catalog.MoveElement(hoveredElement, true);
            RecalculateLayout();

            int newX, newY;
            GetButtonsOrigin(hoveredElement, out newX, out newY);

            Cursor.Position = new Point(Cursor.Position.X - (oldX - newX), Cursor.Position.Y - (oldY - newY));
            Invalidate();
        }

        /// <summary>
        /// Moves the hovered element one place later, with the same pointer correction as
        /// MoveUpClick.
        /// </summary>
        void MoveDownClick(object a, EventArgs b)
        {
            int oldX, oldY;
            GetButtonsOrigin(hoveredElement, out oldX, out oldY);

            catalog.MoveElement(hoveredElement, false);
            RecalculateLayout();

            int newX, newY;
            GetButtonsOrigin(hoveredElement, out newX, out newY);

            Cursor.Position = new Point(Cursor.Position.X - (oldX - newX), Cursor.Position.Y - (oldY - newY));
            Invalidate();
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Tests the current pointer position, converted to content coordinates, against the
        /// hovered element's bounds; it returns false when there is no hover.
        /// </summary>
        bool IsCursorOverHoveredElement()
        {
            if (hoveredElement == null)
            {
                return false;
            }

            var position = PointToClient(Cursor.Position);
            position.Offset(new Point(0, scrollOffset));
            return hoveredElement.Bounds.Contains(position);
        }

        /// <summary>
        /// Returns, in client coordinates, the top-left of the button strip: four button widths
        /// plus 10 pixels in from the element's right edge, and 3 pixels below its top. With
        /// 24-pixel buttons, that is 106 pixels in from the right edge.
        /// </summary>
        void GetButtonsOrigin(IdSelectorElement a, out int b, out int c)
        {
            b = a.PositionX + a.ForcedWidth - 10 - 4 * addToFavButton.Width;
            c = a.PositionY + 3 - scrollOffset;
        }

        /// <summary>
        /// Runs on every paint. The &amp;= lines can only hide buttons, so outside pick mode, or
        /// with no hover, every button ends up hidden. Otherwise, each pair is shown and placed
        /// left to right: pin or unpin, then add or remove favourite, then the two move buttons, 1
        /// pixel apart.
        /// </summary>
        void UpdateElementButtons()
        {
            addToFavButton.Visible &= isPickMode && hoveredElement != null;
            pinButton.Visible &= isPickMode && hoveredElement != null;
            removeFromFavButton.Visible &= isPickMode && hoveredElement != null;
            unpinButton.Visible &= isPickMode && hoveredElement != null;

            upButton.Visible &= isPickMode && hoveredElement != null;
            downButton.Visible &= isPickMode && hoveredElement != null;
            leftButton.Visible &= isPickMode && hoveredElement != null;
            rightButton.Visible &= isPickMode && hoveredElement != null;

            if (isPickMode && hoveredElement != null)
            {
                int x, y;
                GetButtonsOrigin(hoveredElement, out x, out y);

                if (hoveredElement.CanBePinned)
                {
                    // Pin and unpin share one spot; which of the two is visible depends on
                    // IsPinned. The favourite buttons below use the same pattern with
                    // IsInFavourite.
                    pinButton.Visible = !hoveredElement.IsPinned;
                    unpinButton.Visible = hoveredElement.IsPinned;

                    pinButton.Location = new Point(x, y);
                    unpinButton.Location = new Point(x, y);
                }
                else
                {
                    pinButton.Visible = false;
                    unpinButton.Visible = false;
                }

                if (hoveredElement.CanBeAddToFavourite)
                {
                    addToFavButton.Visible = !hoveredElement.IsInFavourite;
                    removeFromFavButton.Visible = hoveredElement.IsInFavourite;

                    addToFavButton.Location = new Point(x + pinButton.Width + 1, y);
                    removeFromFavButton.Location = new Point(x + pinButton.Width + 1, y);
                }
                else
                {
                    addToFavButton.Visible = false;
                    removeFromFavButton.Visible = false;
                }

                // Elements whose parent has the ObjectId FATHER_OF_ALL get the up and down
                // buttons; all others get left and right. In both cases the first button is
                // disabled at the start of the catalog's list and the second at its end.
                if (hoveredElement.Parent.ObjectId.Equals("FATHER_OF_ALL"))
                {
                    upButton.Location = new Point(x + pinButton.Width + 1 + addToFavButton.Width + 1, y);
                    downButton.Location = new Point(x + pinButton.Width + 1 + addToFavButton.Width + 1 + upButton.Width + 1, y);

                    upButton.Enabled = !catalog.IsFirstOnList(hoveredElement);
                    downButton.Enabled = !catalog.IsLastOnList(hoveredElement);
                    upButton.Visible = true;
                    downButton.Visible = true;
                }
                else
                {
                    leftButton.Location = new Point(x + pinButton.Width + 1 + addToFavButton.Width + 1, y);
                    rightButton.Location = new Point(x + pinButton.Width + 1 + addToFavButton.Width + 1 + leftButton.Width + 1, y);

                    leftButton.Enabled = !catalog.IsFirstOnList(hoveredElement);
                    rightButton.Enabled = !catalog.IsLastOnList(hoveredElement);
                    leftButton.Visible = true;
                    rightButton.Visible = true;
                }
            }
        }
        #endregion

        #region Public methods
        bool GetIsSearching()
        {
            return isSearching;
        }

        /// <summary>
        /// Starting a search switches to the single child of the root marked IsSearchGroup; Single
        /// throws if there is none or more than one. Ending a search drops the pushed entry, while
        /// keeping at least one, and returns to the root. Nothing happens when the flag does not
        /// change.
        /// </summary>
        void SetIsSearching(bool a)
        {
            if (isSearching != a)
            {
                isSearching = a;

                if (isSearching)
                {
                    if (!GetCurrentGroup().IsSearchGroup)
                    {
                        // The entry is pushed only when leaving a non-search group, so typing more
                        // text while already searching adds no history.
                        history.Add(new HistoryEntry { Group = GetCurrentGroup(), ScrollOffset = scrollOffset });

                        SetCurrentGroup(catalog.FatherOfAll.Childer.Single(g => g.IsSearchGroup));

                        selectedElement = null;
                        hoveredElement = null;

                        if (navigationChanged != null)
                        {
                            navigationChanged(history.Count > 1);
                        }
                    }
                }
                else
                {
                    if (GetCurrentGroup().IsSearchGroup)
                    {
                        if (history.Count > 1)
                        {
                            history.RemoveAt(history.Count - 1);
                        }

                        SetCurrentGroup(catalog.FatherOfAll);

                        selectedElement = null;
                        hoveredElement = null;

                        if (navigationChanged != null)
                        {
                            navigationChanged(history.Count > 1);
                        }
                    }
                }

                RecalculateLayout();
                Invalidate();
            }
        }

        /// <summary>
        /// Returns to the group and scroll position in the last history entry. That entry is
        /// removed only when others remain, so backing out from the root stays on the root. Calling
        /// this on an empty history throws from Last, which SetCatalog prevents by seeding an
        /// entry.
        /// </summary>
        public void NavigateBack()
        {
            SetCurrentGroup(history.Last().Group);

            // Must come after SetCurrentGroup, whose RecalculateLayout resets scrollOffset and the
            // bar to 0.
            scrollOffset = history.Last().ScrollOffset;

            if (history.Count > 1)
            {
                history.RemoveAt(history.Count - 1);
            }

            if (selectedElement != null)
            {
                selectedElement.IsSelected = false;
            }

            selectedElement = null;
            hoveredElement = null;

            if (navigationChanged != null)
            {
                navigationChanged(HasNavigationHistory());
            }

            Invalidate();

            // The bar is set from the restored pixel offset, rounding down to its 10-pixel steps.
            verticalScrollBar.Value = scrollOffset / 10;
        }

        public void Navigate(NextElementLocation a)
        {
            MoveSelection(a);
        }

        /// <summary>
        /// Keyboard counterpart of a click: it marks the current selection and activates it when
        /// activation is allowed. Pick mode is ignored here, as in HandleMouseClick.
        /// </summary>
        public void ConfirmSelection()
        {
            if (!isPickMode)
            {
                if (selectedElement != null)
                {
                    selectedElement.IsSelected = true;
                }

                if (allowActivation)
                {
                    ActivateElement(null, EventArgs.Empty);
                }
                else
                {
                    Invalidate();
                }
            }
        }

        public IdSelectorManager GetCatalog()
        {
            return catalog;
        }

        /// <summary>
        /// Passing null clears the catalog but leaves the current group and history as they were. A
        /// non-null catalog starts at the root with a history of just the root entry.
        /// </summary>
        public void SetCatalog(IdSelectorManager a)
        {
            catalog = a;

            if (catalog != null)
            {
                SetCurrentGroup(catalog.FatherOfAll);

                history.Clear();
                history.Add(new HistoryEntry { Group = GetCurrentGroup(), ScrollOffset = 0 });
            }
        }

        public IdSelectorElement GetCurrentGroup()
        {
            return currentGroup;
        }

        /// <summary>
        /// Every group change triggers a full re-layout, which also scrolls back to the top.
        /// </summary>
        void SetCurrentGroup(IdSelectorElement a)
        {
            currentGroup = a;

            RecalculateLayout();
        }

        public string GetSearchText()
        {
            return searchText;
        }

        /// <summary>
        /// Empty or null text ends the search. The layout is rebuilt even when the search state
        /// does not change, because the new text changes what Search returns.
        /// </summary>
        public void SetSearchText(string a)
        {
            searchText = a;

            SetIsSearching(!string.IsNullOrEmpty(searchText));

            RecalculateLayout();
            Invalidate();
        }

        public bool GetIsPickMode()
        {
            return isPickMode;
        }

        /// <summary>
        /// Switching modes clears hover and selection, because pick mode reads the hovered element
        /// while normal mode reads the selected one.
        /// </summary>
        public void SetIsPickMode(bool a)
        {
            isPickMode = a;
            hoveredElement = null;

            if (selectedElement != null)
            {
                selectedElement.IsSelected = false;
            }

            selectedElement = null;

            Invalidate();
        }

        public bool GetAllowActivation()
        {
            return allowActivation;
        }

        public void SetAllowActivation(bool a)
        {
            allowActivation = a;
        }

        public bool HasNavigationHistory()
        {
            return history.Count > 1;
        }
        #endregion

        /// <summary>
        /// Snapshot used by the back navigation: the group that was shown and its pixel scroll
        /// offset.
        /// </summary>
        class HistoryEntry
        {
            public int ScrollOffset;
            public IdSelectorElement Group;
        }
    }
}
