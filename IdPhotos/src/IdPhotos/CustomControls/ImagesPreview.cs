/*
 * Shows a scrollable flow of photo thumbnail items, keeping them in a private list beside the
 * Controls collection, and passes on each item's selection, check, focus and double-click events
 * as this control's own events. A suspended flag stops those events from being passed on while
 * bulk operations or keyboard moves change many items; each such routine sets the flag, does its
 * work and then clears it. Ctrl or Shift with an arrow key moves the focus through jumpTo, either
 * within one visual row or by whole rows, whose length AdjustSizeToShowAll computes. When
 * PhotoFileManager reports a changed file, the matching item is removed and its PhotoFile is added
 * again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using IdPhotos.HelperClasses;
using IdPhotos.HelperClasses.FileManagement;

namespace IdPhotos.CustomControls
{
    public sealed partial class ImagesPreview : FlowLayoutPanel
    {
        /// <summary>
        /// This list sets the index order used for focus and navigation; Items returns an array
        /// copy of it, so callers can loop over that copy while Remove changes the list.
        /// </summary>
        List<ImagePreviewItem> items;
        /// <summary>
        /// Backing field for FocusedItem; AddRange sets it to the first new item when it is null,
        /// and Remove clears it when that item is removed.
        /// </summary>
        ImagePreviewItem focusedItem;
        /// <summary>
        /// While true, the item handlers don't raise the checked, selected or double-click events,
        /// and click gestures are ignored.
        /// </summary>
        bool suspended;
        /// <summary>
        /// Stays 0 until AdjustSizeToShowAll runs with items present; jumpTo uses it as the stride
        /// for vertical moves.
        /// </summary>
        int minPicturesInOneRow;
        /// <summary>
        /// Set by the Disposed handler so that the file-change handler does nothing after disposal.
        /// </summary>
        bool localyIsDisposed;

        public ImagesPreview()
        {
            InitializeComponent();
            AutoScroll = true;
            items = new List<ImagePreviewItem>();
            // The subscription is to a static event, so it does not end with this instance; the
            // handler checks localyIsDisposed first.
            PhotoFileManager.PhotoFileChanged += new EventHandler<PhotoFileChangeEventArgs>(PhotoFileManager_PhotoFileChanged);
        }

        void PhotoFileManager_PhotoFileChanged(object sender, PhotoFileChangeEventArgs e)
        {
            if (!localyIsDisposed)
            {
                // Items are matched by PhotoFile Id, and only the first match is handled.
                var item = Items.FirstOrDefault(it => it.PhotoFile.Id == e.PhotoFile.Id);
                if (item != null)
                {
                    // Remove clears focusedItem only when the removed item is the focused one, so
                    // any other focused item is unflagged here.
                    if (item != focusedItem && focusedItem != null)
                        focusedItem.IsFocused = false;
                    // Removing first detaches the six handlers and drops the item from both
                    // collections before Add receives its PhotoFile.
                    Remove(item);
                    Add(item.PhotoFile);
                }
            }
        }

        private void ppi_CheckedChanged(object sender, EventArgs e)
        {
            // The sender passed on is the item whose check state changed.
            if (!suspended && CheckedItemsChanged != null)
                CheckedItemsChanged(sender, new EventArgs());
            if (!((ImagePreviewItem)sender).LockCheckedChangedNotify)
            {
                suspended = false;
                ((ImagePreviewItem)sender).LockCheckedChangedNotify = true;
            }
        }

        private void ppi_DeselectAll(object sender, EventArgs e)
        {
            if (!suspended)
            {
                // A plain click leaves only the clicked item selected; SelectedItems is a snapshot
                // array, so changing IsSelected inside the loop is fine.
                SelectedItems.ToList().ForEach(it => { it.IsSelected = false; });
                ((ImagePreviewItem)sender).IsSelected = true;
                // a plain click: the window shows the clicked photo
                if (ForceDefaultAction != null)
                    ForceDefaultAction(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Positions are compared as this.Location.Y plus the item's Y, which reduces to comparing
        /// item rows. Example: 10 items at 4 per row with the clicked item at index 9 (last row
        /// holds 8 and 9): the reverse walk selects 8, then stops at 7 in the row above.
        /// </summary>
        private void ppi_SelectAllToThis(object sender, EventArgs e)
        {
            if (!suspended)
            {
                var items = Items.ToList();
                var current = (ImagePreviewItem)sender;
                var index = items.IndexOf(current);
                var y = this.Location.Y + current.Location.Y;
                // Only selected items before the clicked one are cleared; selected items after it
                // stay selected.
                SelectedItems.Where(it => items.IndexOf(it) < items.IndexOf(current)).ToList().ForEach(it => it.IsSelected = false);
                // Count forces the lazy TakeWhile, whose predicate does the selecting; the walk
                // starts from the last item and stops at the first item in another row.
                items.Where(item => item != current).Reverse().TakeWhile(item =>
                    {
                        if (index != items.IndexOf(item) && item.Location.Y + this.Location.Y == y)
                            item.IsSelected = true;
                        return item.Location.Y + this.Location.Y == y;
                    }).Count();
            }
        }

        private void ppi_SelectedChanged(object sender, EventArgs e)
        {
            if (!suspended)
                if (SelectedItemsChanged != null)
                    SelectedItemsChanged(sender, new EventArgs());
            // Selecting an item moves focus through FocusedItemIndex, which scrolls it into view
            // but raises no FocusedItemChanged; this runs even while suspended.
            if (((ImagePreviewItem)sender).IsSelected)
                FocusedItemIndex = Items.ToList().IndexOf((ImagePreviewItem)sender);
        }

        private void ppi_TakeFocus(object sender, EventArgs e)
        {
            if (!suspended)
            {
                // Goes through the FocusedItem setter so the previous item's IsFocused is cleared
                // and FocusedItemChanged is raised.
                FocusedItem = ((ImagePreviewItem)sender);
            }
        }

        private void ppi_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (!suspended)
                if (DoubleClickFocusedItem != null)
                    DoubleClickFocusedItem(sender, e);
        }

        /// <summary>
        /// Builds a row condition and a jump size and passes them to Step with the focused index
        /// and the item list; the callback selects and focuses the first index it receives that
        /// differs from the focused one, scrolls to it, and returns false once it has moved.
        /// </summary>
        bool jumpTo(bool keepSelection, bool throughAll, int jump)
        {
            // With no focused item, every item qualifies and the jump size is 0.
            Func<ImagePreviewItem, bool> cond = (i) => true;
            Func<int> calcJump = () => 0;
            if (FocusedItem != null)
                if (!throughAll)
                {
                    var current = FocusedItem;
                    var y = this.Location.Y + current.Location.Y;
                    // Horizontal moves accept only items in the same row as the focused item.
                    cond = (item) => item.Location.Y + this.Location.Y == y;
                    calcJump = () => jump;
                }
                else
                {
                    var y = this.Location.Y;
                    cond = (item) => item.Location.Y >= y;
                    // Example: with 5 pictures per row, Down passes jump 1, giving a stride of 5,
                    // one full row.
                    calcJump = () => jump * minPicturesInOneRow;
                }
            Items.ToList().Step(calcJump, FocusedItemIndex, cond, (index, current) =>
            {
                if (FocusedItem != null && index != FocusedItemIndex)
                {
                    // With keepSelection, focus moves only when the focused item is already
                    // selected; without it, focus always moves.
                    if ((keepSelection && FocusedItem.IsSelected) || (!keepSelection))
                    {
                        current.IsSelected = true;
                        FocusedItem = current;
                        FocusedItemIndex = index;
                        ScrollControlIntoView(current);
                        if (SelectedItemsChanged != null)
                            SelectedItemsChanged(FocusedItem, new EventArgs());
                        return false;
                    }
                }
                return true;
            });
            return true;
        }

        bool isCtrlWithArrow(Keys keyData)
        {
            // Modifiers are stripped before the key code is compared, so Ctrl+Shift+Left also
            // counts as Ctrl with an arrow, and that check runs first.
            var key = removeModificator(keyData);
            return keyData.HasFlag(Keys.Control) && (key == Keys.Up || key == Keys.Down || key == Keys.Left || key == Keys.Right);
        }

        bool isShiftWithArrow(Keys keyData)
        {
            var key = removeModificator(keyData);
            return keyData.HasFlag(Keys.Shift) && (key == Keys.Up || key == Keys.Down || key == Keys.Left || key == Keys.Right);
        }

        Keys removeModificator(Keys keyData)
        {
            // Example: Keys.Control | Keys.Up becomes Keys.Up.
            return keyData & ~Keys.Control & ~Keys.Shift & ~Keys.Alt;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Arrow keys are taken over only while focus is inside this control; otherwise base
            // processing handles them.
            if (this.ContainsFocus)
            {
                if (isCtrlWithArrow(keyData))
                {
                    // Suspending stops item SelectedChanged notifications during the move;
                    // SelectedItemsChanged is raised again afterwards with the new focused item.
                    suspended = true;
                    if (removeModificator(keyData) == Keys.Up)
                        jumpTo(false, true, -1);
                    else
                        if (removeModificator(keyData) == Keys.Down)
                            jumpTo(false, true, 1);
                        else
                            if (removeModificator(keyData) == Keys.Left)
                                jumpTo(false, false, -1);
                            else
                                jumpTo(false, false, 1);
                    suspended = false;
                    if (SelectedItemsChanged != null)
                        SelectedItemsChanged(FocusedItem, new EventArgs());
                    // Returning true marks the key as handled, so base processing does not act on
                    // the arrow.
                    return true;
                }
                else
                    if (isShiftWithArrow(keyData))
                    {
                        // Shift differs from Ctrl only for Left and Right, which pass
                        // keepSelection as true.
                        suspended = true;
                        if (removeModificator(keyData) == Keys.Up)
                            jumpTo(false, true, -1);
                        else
                            if (removeModificator(keyData) == Keys.Down)
                                jumpTo(false, true, 1);
                            else
                                if (removeModificator(keyData) == Keys.Left)
                                    jumpTo(true, false, -1);
                                else
                                    jumpTo(true, false, 1);
                        suspended = false;
                        if (SelectedItemsChanged != null)
                            SelectedItemsChanged(FocusedItem, new EventArgs());
                        return true;
                    }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #region Methods

        public void AddRange(IEnumerable<PhotoFile> idFiles, bool adjustSizeToShowAll)
        {
            // A null sequence is treated as empty; each item is created with this control passed
            // in.
            var newItems = (idFiles ?? Enumerable.Empty<PhotoFile>()).Select(file => new ImagePreviewItem(this, file)).ToList();
            foreach (var item in newItems)
            {
                item.SelectAllToThis += new EventHandler(ppi_SelectAllToThis);
                item.DeselectAll += new EventHandler(ppi_DeselectAll);
                item.SelectedChanged += new EventHandler(ppi_SelectedChanged);
                item.CheckedChanged += new EventHandler(ppi_CheckedChanged);
                item.TakeFocus += new EventHandler(ppi_TakeFocus);
                item.MouseDoubleClick += new MouseEventHandler(ppi_MouseDoubleClick);
                if (focusedItem == null)
                    focusedItem = item;
            }
            items.AddRange(newItems);
            // Controls get the items in list order, so the flow layout places them in index order,
            // and the row checks in navigation depend on that.
            this.Controls.AddRange(newItems.ToArray());
            if (adjustSizeToShowAll)
                AdjustSizeToShowAll();
        }

        /// <summary>
        /// Detaching with new delegate instances works because delegates are equal when their
        /// target and method match.
        /// </summary>
        public void Remove(ImagePreviewItem item)
        {
            // Clearing the field keeps it from pointing at a removed item; FocusedItemIndex then
            // reports 0.
            if (focusedItem == item)
                focusedItem = null;

            item.SelectAllToThis -= new EventHandler(ppi_SelectAllToThis);
            item.DeselectAll -= new EventHandler(ppi_DeselectAll);
            item.SelectedChanged -= new EventHandler(ppi_SelectedChanged);
            item.CheckedChanged -= new EventHandler(ppi_CheckedChanged);
            item.TakeFocus -= new EventHandler(ppi_TakeFocus);
            item.MouseDoubleClick -= new MouseEventHandler(ppi_MouseDoubleClick);
            items.Remove(item);
            // The item is not disposed here; ClearAndDispose does that after each Remove.
            Controls.Remove(item);
        }

        public void Remove(PhotoFile photoFile)
        {
            var item = Items.FirstOrDefault(it => it.PhotoFile.Id == photoFile.Id);
            // No-op when no item has the same Id.
            if (item != null)
                Remove(item);
        }

        public void RemoveSelectedItems()
        {
            // Snapshot taken because Remove changes the list.
            var selectedItems = SelectedItems.ToList();
            foreach (var item in selectedItems)
                Remove(item);
        }

        public void DeselectAll()
        {
            // No SelectedItemsChanged is raised after these bulk changes.
            suspended = true;
            foreach (var item in items)
                item.IsSelected = false;
            suspended = false;
        }

        public void SelectAll()
        {
            suspended = true;
            foreach (var item in items)
                item.IsSelected = true;
            suspended = false;
        }

        public void CheckedAll(bool ignoreGroup = true)
        {
            suspended = true;
            foreach (var item in Items)
            {
                // Items without a group are always checked; grouped items only if they are the
                // group's main one or ignoreGroup is true, so the default checks all. One
                // CheckedItemsChanged with a null sender follows.
                if (!(item.PhotoFile is PhotoFileWithGroup))
                    item.IsChecked = true;
                else
                    if (((PhotoFileWithGroup)item.PhotoFile).IdGroupMain || ignoreGroup)
                        item.IsChecked = true;
            }
            suspended = false;
            if (CheckedItemsChanged != null)
                CheckedItemsChanged(null, new EventArgs());
        }

        public void UncheckedAll(bool ignoreGroup = true)
        {
            suspended = true;
            foreach (var item in Items)
            {
                // Same grouping rule as CheckedAll, with the check cleared instead of set.
                if (!(item.PhotoFile is PhotoFileWithGroup))
                    item.IsChecked = false;
                else
                    if (((PhotoFileWithGroup)item.PhotoFile).IdGroupMain || ignoreGroup)
                        item.IsChecked = false;
            }
            suspended = false;
            if (CheckedItemsChanged != null)
                CheckedItemsChanged(null, new EventArgs());
        }

        public void Clear()
        {
            suspended = true;

            var items = Items.ToList();

            foreach (var item in items)
                Remove(item);

            suspended = false;
            // With no items left, AdjustSizeToShowAll changes nothing, so the height is kept.
            this.AdjustSizeToShowAll();
        }

        public void ClearAndDispose()
        {
            suspended = true;

            var items = Items.ToList();

            foreach (var item in items)
            {
                Remove(item);
                item.Dispose();
            }

            suspended = false;
            this.AdjustSizeToShowAll();
        }

        public void CheckItem(int index)
        {
            // Throws for an index outside 0 to ItemsCount - 1.
            this.Items[index].IsChecked = true;
        }

        public void AdjustSizeToShowAll()
        {
            if (Items.Length > 0)
            {
                // The first item's size stands for all items. Example: width 700 and item 120 plus
                // margin 20 give 5 per row; 12 items give (12/5+1)=3 rows, times height 150 plus
                // margin 10, which is 480.
                var num = this.ClientSize.Width / (Items[0].Width + Items[0].Margin.Horizontal);
                // An area narrower than one item would give 0, so 1 is used, which also prevents
                // dividing by zero below.
                minPicturesInOneRow = num == 0 ? 1 : num;
                var height = (this.Items.Length / minPicturesInOneRow + 1) * (Items[0].Height + Items[0].Margin.Vertical);
                var parentHeight = Parent != null ? Parent.ClientSize.Height : height;
                // The height is capped at the parent's client height; without a parent, the
                // computed height is used.
                this.Height = parentHeight >= height ? height : parentHeight;
            }
        }

        #endregion

        #region Properties
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ItemsCount
        {
            get
            {
                return items.Count;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ImagePreviewItem[] Items
        {
            get { return items.ToArray(); }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ImagePreviewItem[] CheckedItems
        {
            get { return items.Where(it => it.IsChecked).ToArray(); }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ImagePreviewItem[] SelectedItems
        {
            get { return items.Where(it => it.IsSelected).ToArray(); }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ImagePreviewItem FocusedItem
        {
            set
            {
                if (focusedItem != value)
                {
                    // A disposed previous item is left untouched; the event's sender is the new
                    // item, which may be null.
                    if (focusedItem != null && !focusedItem.IsDisposed)
                        focusedItem.IsFocused = false;
                    focusedItem = value;
                    if (FocusedItemChanged != null)
                        FocusedItemChanged(focusedItem, new EventArgs());
                }
            }
            get { return focusedItem; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int FocusedItemIndex
        {
            set
            {               
                // Out-of-range values are ignored; focusedItem is set without raising
                // FocusedItemChanged.
                if (value < items.Count && value > -1)
                {                   
                    focusedItem = items[value];
                    ScrollControlIntoView(focusedItem);
                }
            }
            get
            {
                var index = items.IndexOf(focusedItem);
                // Returns 0 when nothing is focused, the same value as for the first item.
                return index == -1 ? 0 : index;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PhotoFile[] CheckedPhotoFiles
        {
            get { return items.Where(it => it.IsChecked).Select(it => it.PhotoFile).ToArray(); }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PhotoFile[] PhotoFiles
        {
            get { return items.Select(it => it.PhotoFile).ToArray(); }
        }

        [DefaultValue(false)]
        public bool HotElementIfSelected
        {
            set
            {
                // Only current items get the value; items added later don't get it.
                foreach (var item in items)
                    item.HotElementIfSelected = value;
            }
            get { return false; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinPicturesInOneRow
        {
            get { return minPicturesInOneRow; }
            set { minPicturesInOneRow = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool CheckedChanged
        {
            get;
            set;
        }
        #endregion
        #region Events

        public event EventHandler CheckedItemsChanged;
        public event EventHandler FocusedItemChanged;
        public event EventHandler SelectedItemsChanged;
        public event EventHandler DoubleClickFocusedItem;
        public event EventHandler ForceDefaultAction;
        #endregion

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Disposed += new System.EventHandler(this.ImagesPreview_Disposed);
        }
        #endregion

        private void ImagesPreview_Disposed(object sender, EventArgs e)
        {
            // Read by the file-change handler.
            localyIsDisposed = true;
        }
    }
}
