/*
 * Shows a list of photo files in a DevExpress list box, newest first, with buttons to view and to
 * delete the selected photo. Add inserts one item at the top after removing the entries it
 * duplicates, while AddRange replaces the whole list. Each row is drawn by hand, with the file
 * name above its local change time. A change of selection raises ChangeSelection. The open button
 * and a double click check that a photo is selected before calling ShowImage. The delete button
 * asks for confirmation, deletes the file on disk, then removes its row and selects a neighbour.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IDPhotos;
using System.Drawing.Drawing2D;

namespace IdPhotos
{
    /// <summary>
    /// 拍照相片选择控件
    /// </summary>
    public partial class PicWatchedFolderList : UserControl
    {

        #region Delegate

        /// <summary>
        /// 列表相关 事件模型
        /// </summary>
        /// <param name="fileItem"></param>
        public delegate void WatchedFileNotifyEvent(object sender, BaseFileItem fileItem);
        /// <summary>
        /// 选择变更事件
        /// </summary>
        public event WatchedFileNotifyEvent ChangeSelection;

        #endregion

        #region Values

        private int lastSelIndex = -1;

        private Point mouseDownLocation = new Point(0,-35);

        private System.ComponentModel.IContainer components = null;
        private MelnoLia.ExDevExpressControls.ExSimpleButton openButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton deleteButton;
        private MelnoLia.Controls.BorderedPanel mainPanel;
        public DevExpress.XtraEditors.ListBoxControl PicturesListBox;

        /// <summary>
        /// Null when no row is selected; the cast assumes every item in the list is a BaseFileItem.
        /// </summary>
        public BaseFileItem SelectedFile
        {
            get { return (BaseFileItem)PicturesListBox.SelectedItem; }
        }

        public BaseFileItem[] AllFiles
        {
            get
            {
                // Copies the items into a new array, so callers may change the list while looping
                // over the result; Cast throws InvalidCastException if any item is not a
                // BaseFileItem.
                return PicturesListBox.Items.Cast<BaseFileItem>().ToArray();
            }
        }

        #region Colors
        private Color backgroundColor = Color.White;
        private Color selectedMainText = Color.White;
        private Color selectedAddText = Color.Silver;
        private Color noSelectedMainText = Color.FromArgb(255, 64, 64, 64);
        private Color noSelectedAddText = Color.FromArgb(255, 96, 96, 96);
        private Color divideLineColor = Global.TopAreaBackColor;
        private Color borderColor = Color.FromArgb(196, 196, 196);

        public Color BackgroundColor
        {
            get { return backgroundColor; }
            set { backgroundColor = value; }
        }

        public Color SelectedMainText
        {
            get { return selectedMainText; }
            set { selectedMainText = value; }
        }

        public Color SelectedAddText
        {
            get { return selectedAddText; }
            set { selectedAddText = value; }
        }

        public Color NoSelectedMainText
        {
            get { return noSelectedMainText; }
            set { noSelectedMainText = value; }
        }

        public Color NoSelectedAddText
        {
            get { return noSelectedAddText; }
            set { noSelectedAddText = value; }
        }

        public Color DivideLineColor
        {
            get { return divideLineColor; }
            set { divideLineColor = value; }
        }

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; }
        }
        #endregion

        #endregion

        #region Constructor

        public PicWatchedFolderList()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// 增加照片，最基本逻辑
        /// </summary>
        /// <param name="fileItems"></param>
        public void AddRange(BaseFileItem[] fileItems)
        {
            // A null array leaves the list as it is. Otherwise the old rows are dropped first, so
            // the call replaces the contents rather than appending, and the new items are not
            // checked for duplicates.
            if (null != fileItems)
            {
                this.PicturesListBox.Items.Clear();
                this.PicturesListBox.Items.AddRange(fileItems);
            }
        }
        /// <summary>
        /// 增加一张图片
        /// </summary>
        /// <param name="fileItem"></param>
        public void Add(BaseFileItem fileItem,bool isNewest)
        {
            // An item already in the list is neither moved nor re-selected.
            if (PicturesListBox.Items.Contains(fileItem))
            {
                return;
            }
            //处理重复
            foreach (var item in AllFiles)
            {
                // A row is removed if it is the same WatchedFileItem as the new one, or, when the
                // new item is a LayoutFileItem, if its file has the same Name. AllFiles is a
                // snapshot array, so Delete inside the loop does not disturb the iteration.
                if ((item as WatchedFileItem)==fileItem ||(fileItem is LayoutFileItem && item.BaseFileInfo.Name == fileItem.BaseFileInfo.Name))
                {
                    Delete(item);
                }
            }
            // Inserting at index 0 keeps the most recent addition at the top of the list.
            this.PicturesListBox.Items.Insert(0, fileItem);
            if (isNewest)
            {
                // Selecting the row raises SelectedValueChanged, so ChangeSelection reports the
                // new item.
                PicturesListBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 删除排版指定的图片
        /// </summary>
        /// <param name="fileItem"></param>
        public void Delete(BaseFileItem fileItem)
        {
            this.PicturesListBox.Items.Remove(fileItem);
        }

        /// <summary>
        /// 清空列表
        /// </summary>
        public void Clear()
        {
            // Only the rows are cleared; files on disk are left untouched.
            this.PicturesListBox.Items.Clear();
        }
        #endregion        
              

        #region Reset Component
        protected override void Dispose(bool disposing)
        {
            // The designer-created components are released only on an explicit Dispose, not when
            // called from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Component Designer generated code
        /// <summary>
        /// This method is used by the designer
        /// We don't allow to modify the contents of that method
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.openButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.deleteButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.mainPanel = new MelnoLia.Controls.BorderedPanel();
            this.PicturesListBox = new DevExpress.XtraEditors.ListBoxControl();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicturesListBox)).BeginInit();
            this.SuspendLayout();
            
            // 
            // openButton
            // 
            this.openButton.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(243)))));
            this.openButton.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.openButton.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.openButton.Appearance.Options.UseBackColor = true;
            this.openButton.Appearance.Options.UseForeColor = true;
            this.openButton.BackgroundColorForFlats = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(174)))), ((int)(((byte)(109)))));
            this.openButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.openButton.ExButtonStyle = MelnoLia.ExDevExpressControls.ExEditorButtonPainter.ExButtonStyles.Flat;
            this.openButton.InvertedForeColor = System.Drawing.Color.White;
            this.openButton.InvertTextColorIfNotOver = true;
            this.openButton.LookAndFeel.UseDefaultLookAndFeel = false;
            
            this.openButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.openButton.Location = new System.Drawing.Point(6, 469);
            this.openButton.Name = "openButton";
            this.openButton.Size = new System.Drawing.Size(423, 33);
            this.openButton.TabIndex = 20;
            this.openButton.Text = "查看照片";
            this.openButton.Click += new System.EventHandler(this.openButton_Click);
            // 
            // deleteButton
            // 
            this.deleteButton.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(243)))));
            this.deleteButton.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.deleteButton.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.deleteButton.Appearance.Options.UseBackColor = true;
            this.deleteButton.Appearance.Options.UseForeColor = true;
            this.deleteButton.BackgroundColorForFlats = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(174)))), ((int)(((byte)(109)))));
            this.deleteButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.deleteButton.ExButtonStyle = MelnoLia.ExDevExpressControls.ExEditorButtonPainter.ExButtonStyles.Flat;
            this.deleteButton.InvertedForeColor = System.Drawing.Color.White;
            this.deleteButton.InvertTextColorIfNotOver = true;
            this.deleteButton.LookAndFeel.UseDefaultLookAndFeel = false;             
            this.deleteButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.deleteButton.Location = new System.Drawing.Point(6, 507);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(423, 33);
            this.deleteButton.TabIndex = 21;
            this.deleteButton.Text = "删除照片";
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // mainPanel
            // 
            this.mainPanel.BackColor = System.Drawing.Color.White;
            this.mainPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.mainPanel.BorderSideFlags = MelnoLia.Controls.BorderedPanel.BorderedPanelBorderSideFlags.Left | MelnoLia.Controls.BorderedPanel.BorderedPanelBorderSideFlags.Right | MelnoLia.Controls.BorderedPanel.BorderedPanelBorderSideFlags.Bottom;
            this.mainPanel.BorderSideThickness = 1F;
            this.mainPanel.CornerType = MelnoLia.Controls.BorderedPanel.BorderedPanelCornerType.Square;
            this.mainPanel.Controls.Add(this.openButton);
            this.mainPanel.Controls.Add(this.PicturesListBox);
            this.mainPanel.Controls.Add(this.deleteButton);
            this.mainPanel.CornerArchitectureStyle = MelnoLia.Controls.BorderedPanel.BorderedPanelCornerArchitectureStyle.Math;
            this.mainPanel.CornerSize = 20;
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.FillColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))))};
            this.mainPanel.FillMode = MelnoLia.Controls.BorderedPanel.BorderedPanelFillMode.Solid;
            this.mainPanel.FillType = MelnoLia.Controls.BorderedPanel.BorderedPanelFillType.VerticalLinearGradient;
            this.mainPanel.ForeColor = System.Drawing.Color.Black;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Padding = new System.Windows.Forms.Padding(5);
            this.mainPanel.Size = new System.Drawing.Size(435, 548);
            this.mainPanel.SnappingStyle = MelnoLia.Controls.BorderedPanel.BorderedPanelSnappingStyle.Both;
            this.mainPanel.TabIndex = 50;
            this.mainPanel.Text = "BorderedPanel";
            this.mainPanel.UseBaseColor = true;
            
            // 
            // PicturesListBox
            // 
            this.PicturesListBox.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.PicturesListBox.Appearance.Options.UseBackColor = true;
            this.PicturesListBox.Appearance.Options.UseFont = true;
            this.PicturesListBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.PicturesListBox.Location = new System.Drawing.Point(6, 20);
            this.PicturesListBox.Name = "PicturesListBox";
            this.PicturesListBox.ItemHeight = 35;
            this.PicturesListBox.Size = new System.Drawing.Size(423, 443);
            this.PicturesListBox.TabIndex = 0;
            this.PicturesListBox.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.picturesListBox_MeasureItem);
            this.PicturesListBox.DoubleClick += new System.EventHandler(this.picturesListBox_DoubleClick);
            this.PicturesListBox.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.picturesListBox_DrawItem);
            this.PicturesListBox.SelectedValueChanged += new System.EventHandler(this.picturesListBox_SelectedValueChanged);
            // 
            // PicWatchedFolderList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mainPanel);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "PicWatchedFolderList";
            this.Size = new System.Drawing.Size(435, 548);
            this.mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicturesListBox)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region TriggerEvent  
        /// <summary>
        /// 列表显示相关
        /// </summary>
        private void picturesListBox_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            // Matches the 35-pixel ItemHeight set in InitializeComponent. That height leaves room
            // for the 10-point name at offset 3 and the 8-point date at offset 19.
            e.ItemHeight = 35;
            e.ItemWidth = PicturesListBox.Width;
        }

        /// <summary>
        /// 列表显示相关
        /// </summary>
        private void picturesListBox_DrawItem(object sender, DevExpress.XtraEditors.ListBoxDrawItemEventArgs e)
        {
            // A negative index arrives when there is no item to draw; those calls leave Handled
            // false and fall through to the list's own painting.
            if (e.Index >= 0)
            {
                // Unselected rows get a light grey background and dark text; the selected row uses
                // Global.BkColor with white text.
                if ((e.State & DrawItemState.Selected) != DrawItemState.Selected)
                {
                    e.Cache.FillRectangle(new SolidBrush(Color.FromArgb(245, 245, 243)), e.Bounds);
                    BaseFileItem fileItem = (BaseFileItem)this.PicturesListBox.Items[e.Index];
                    // The change time is converted to local time and shown in parentheses in the
                    // pattern yyyy-MM-dd HH:mm.
                    string changeDateTime = "(" + fileItem.ChangeTime.ToLocalTime().ToString("yyyy-MM-dd HH:mm") + ")";
                    e.Cache.DrawString(fileItem.Name, new Font("微软雅黑", 10F), new SolidBrush(Color.FromArgb(64, 64, 64)), new RectangleF(e.Bounds.X, e.Bounds.Y + 3, e.Bounds.Width, e.Bounds.Height));

                    e.Cache.DrawString(changeDateTime, new Font("微软雅黑", 8F), new SolidBrush(Color.FromArgb(64, 64, 64)), new RectangleF(e.Bounds.X, e.Bounds.Y + 19, e.Bounds.Width, e.Bounds.Height));
                    // This 1-pixel line starts at Y + Height, the first pixel below the row's
                    // bounds.
                    e.Cache.FillRectangle(new SolidBrush(Color.FromArgb(0, 196, 196, 196)), new Rectangle(e.Bounds.X, e.Bounds.Y + e.Bounds.Height, e.Bounds.Width, 1));
                }
                else
                {
                    e.Cache.FillRectangle(new SolidBrush(Global.BkColor), e.Bounds);

                    BaseFileItem fileItem = (BaseFileItem)this.PicturesListBox.Items[e.Index];
                    string changeDateTime = "(" + fileItem.ChangeTime.ToLocalTime().ToString("yyyy-MM-dd HH:mm") + ")";
                    e.Cache.DrawString(fileItem.Name, new Font("微软雅黑", 10F), new SolidBrush(Color.White), new RectangleF(e.Bounds.X, e.Bounds.Y + 3, e.Bounds.Width, e.Bounds.Height));

                    e.Cache.DrawString(changeDateTime, new Font("微软雅黑", 8F), new SolidBrush(Color.White), new RectangleF(e.Bounds.X, e.Bounds.Y + 19, e.Bounds.Width, e.Bounds.Height));
                    e.Cache.FillRectangle(new SolidBrush(Color.White), new Rectangle(e.Bounds.X, e.Bounds.Y + e.Bounds.Height, e.Bounds.Width, 1));
                }
                // The row is drawn here; the list's own painting would draw the path over it.
                e.Handled = true;
            }
        }

        /// <summary>
        ///  显示相片，抛出Selection Value相应事件模型
        /// </summary>
        private void picturesListBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // With an empty list no event is raised, for example right after the last row has been
            // deleted.
            if (AllFiles.Length == 0)
                return;//当没有图片可以选择的时候直接退出。
            if (ChangeSelection != null)
            {
                // The item passed may be null when rows exist but none is selected, so handlers
                // must accept null.
                ChangeSelection(this, (BaseFileItem)PicturesListBox.SelectedItem);
            }
        }

        private void picturesListBox_DoubleClick(object sender, EventArgs e)
        {
            // A double click behaves like the open button.
            openButton_Click(sender, e);
        }

        /// <summary>
        /// Opens the selected photo in the photo window; its body is in
        /// PicWatchedFolderList.ShowImage.cs, which builds with the main window.
        /// </summary>
        partial void ShowImage();

        private void DeleteFile(FileInfo file)
        {
            // FileInfo.Delete does not fail when the file is already gone. I/O and access errors
            // propagate to the caller.
            file.Delete();
        }


        /// <summary>
        /// 查看照片相应按钮，判断，抛出对应结果
        /// </summary>
        private void openButton_Click(object sender, EventArgs e)
        {
            // Two checks run in order: an empty list, then no selection. Each one shows a message
            // and stops before ShowImage.
            if (AllFiles.Length == 0)
            {
                using (FrmMessageBox frmMessageBox = new FrmMessageBox("没有可以查看的照片．"))
                {
                    frmMessageBox.ShowDialog();
                }
                return;
            }
            else
            {
                if (SelectedFile == null)
                {
                    using (FrmMessageBox frmMessageBox = new FrmMessageBox("请选择要查看的照片．"))
                    {
                        frmMessageBox.ShowDialog();
                    }
                    return;
                }
            }
            this.ShowImage();
        }

        /// <summary>
        /// 删除相片按钮，操作
        /// </summary>
        private void deleteButton_Click(object sender, EventArgs e)
        {
            // The confirmation dialog starts with Yes checked; nothing happens unless Yes is still
            // checked when it closes.
            using (FrmMessageBox frmMessageBox = new FrmMessageBox("确定要删除照片吗？" + Environment.NewLine + Environment.NewLine + "执行该操作后将不能恢复！", TwoButtonCheckOption.YesOptionChecked))
            {
                frmMessageBox.ShowDialog();
                if (TwoButtonCheckOption.YesOptionChecked == frmMessageBox.TwoButtonCheckOption)
                {
                    if (SelectedFile != null)
                    {
                        // The file is removed from disk before its row. If this fails, the reason
                        // is shown and the row stays in the list.
                        try
                        {
                            // The cast requires the item's BaseFileInfo to be a FileInfo. Any
                            // other type throws InvalidCastException, which the filter below does
                            // not catch.
                            DeleteFile((FileInfo)SelectedFile.BaseFileInfo);
                        }
                        catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                        {
                            using (FrmMessageBox errorMessageBox = new FrmMessageBox(ex.Message))
                            {
                                errorMessageBox.ShowDialog();
                            }
                            return;
                        }
                        // The index is saved before the row is removed, so the neighbouring row
                        // can be selected afterwards.
                        lastSelIndex = PicturesListBox.SelectedIndex;
                        // BeginUpdate and EndUpdate hold back repainting while the row is removed
                        // and the selection is reset.
                        PicturesListBox.BeginUpdate();
                        Delete(SelectedFile);
                        // Selects the row that moved into the deleted slot, or the new last row.
                        // With 3 rows, deleting index 2 leaves 2 rows; 2 < 2 fails, so index 1 is
                        // selected. Deleting the only row gives Count - 1 = -1, which clears the
                        // selection.
                        PicturesListBox.SelectedIndex = lastSelIndex < PicturesListBox.Items.Count ? lastSelIndex : PicturesListBox.Items.Count - 1;
                        PicturesListBox.EndUpdate();
                    }
                }
            }
        }

        #endregion
    }
}
