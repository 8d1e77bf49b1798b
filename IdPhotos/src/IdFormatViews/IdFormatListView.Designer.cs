using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IdFormatViews
{
    partial class IdFormatListView
    {
        #region Designer

        IContainer components;
        SimpleButton addToFavButton;
        SimpleButton pinButton;
        SimpleButton upButton;
        SimpleButton removeFromFavButton;
        SimpleButton unpinButton;
        SimpleButton downButton;
        SimpleButton leftButton;
        SimpleButton rightButton;
        ContextMenuStrip contextMenuStrip;
        ToolStripMenuItem addToFavMenuItem;
        ToolStripMenuItem removeFromFavMenuItem;
        ToolStripSeparator toolStripSeparator1;
        ToolStripMenuItem pinMenuItem;
        ToolStripMenuItem unpinMenuItem;
        DevExpress.XtraEditors.VScrollBar verticalScrollBar;

        void InitializeComponent()
        {
            contextMenuStrip = new ContextMenuStrip();
            addToFavMenuItem = new ToolStripMenuItem();
            removeFromFavMenuItem = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            pinMenuItem = new ToolStripMenuItem();
            unpinMenuItem = new ToolStripMenuItem();
            rightButton = new SimpleButton();
            downButton = new SimpleButton();
            leftButton = new SimpleButton();
            upButton = new SimpleButton();
            unpinButton = new SimpleButton();
            pinButton = new SimpleButton();
            removeFromFavButton = new SimpleButton();
            addToFavButton = new SimpleButton();
            verticalScrollBar = new DevExpress.XtraEditors.VScrollBar();
            contextMenuStrip.SuspendLayout();
            SuspendLayout();
            // 
            // contextMenuStrip
            // 
            contextMenuStrip.Items.AddRange(new ToolStripItem[] {
            addToFavMenuItem,
            removeFromFavMenuItem,
            toolStripSeparator1,
            pinMenuItem,
            unpinMenuItem});
            contextMenuStrip.Name = "contextMenuStrip";
            contextMenuStrip.Size = new System.Drawing.Size(197, 98);
            contextMenuStrip.Opening += ContextMenuOpening;
            // 
            // addToFavMenuItem
            // 
            addToFavMenuItem.Image = new System.Drawing.Bitmap(16, 16);
            addToFavMenuItem.Name = "addToFavMenuItem";
            addToFavMenuItem.Size = new System.Drawing.Size(196, 22);
            addToFavMenuItem.Text = global::Localization.StringDecoder.Gx5uprKPPr("mAeka7Ye95ZePBxugLLkXq/T8a9nxxPxd6jb5+ja9x4=");
            addToFavMenuItem.Click += AddToFavoritesClick;
            // 
            // removeFromFavMenuItem
            // 
            removeFromFavMenuItem.Image = new System.Drawing.Bitmap(16, 16);
            removeFromFavMenuItem.Name = "removeFromFavMenuItem";
            removeFromFavMenuItem.Size = new System.Drawing.Size(196, 22);
            removeFromFavMenuItem.Text = global::Localization.StringDecoder.Gx5uprKPPr("7S7ytfimzgWyK+R6SRnQkg6J98bV1V/x47/Lz7mSIkc=");
            removeFromFavMenuItem.Click += RemoveFromFavoritesClick;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(193, 6);
            // 
            // pinMenuItem
            // 
            pinMenuItem.Image = new System.Drawing.Bitmap(16, 16);
            pinMenuItem.Name = "pinMenuItem";
            pinMenuItem.Size = new System.Drawing.Size(196, 22);
            pinMenuItem.Text = global::Localization.StringDecoder.Gx5uprKPPr("eyr3s1X+LM/rLmweKdiBUqhtLWWmX28SRafxUFYWqTc=");
            pinMenuItem.Click += PinClick;
            // 
            // unpinMenuItem
            // 
            unpinMenuItem.Image = new System.Drawing.Bitmap(16, 16);
            unpinMenuItem.Name = "unpinMenuItem";
            unpinMenuItem.Size = new System.Drawing.Size(196, 22);
            unpinMenuItem.Text = global::Localization.StringDecoder.Gx5uprKPPr("A0z127dKM6YkIpLnwiJ0kfDzSV4RUTgN8cprZh7tl94=");
            unpinMenuItem.Click += UnpinClick;
            // 
            // rightButton
            // 
            rightButton.Appearance.BackColor = System.Drawing.Color.Transparent;
            rightButton.Appearance.Options.UseBackColor = true;
            rightButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            rightButton.Image = new System.Drawing.Bitmap(16, 16);
            rightButton.Location = new System.Drawing.Point(218, 71);
            rightButton.Name = "rightButton";
            rightButton.Size = new System.Drawing.Size(24, 24);
            rightButton.TabIndex = 2;
            rightButton.Visible = false;
            rightButton.Click += MoveDownClick;
            // 
            // downButton
            // 
            downButton.Appearance.BackColor = System.Drawing.Color.Transparent;
            downButton.Appearance.Options.UseBackColor = true;
            downButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            downButton.Image = new System.Drawing.Bitmap(16, 16);
            downButton.Location = new System.Drawing.Point(188, 71);
            downButton.Name = "downButton";
            downButton.Size = new System.Drawing.Size(24, 24);
            downButton.TabIndex = 2;
            downButton.Visible = false;
            downButton.Click += MoveDownClick;
            // 
            // leftButton
            // 
            leftButton.Appearance.BackColor = System.Drawing.Color.Transparent;
            leftButton.Appearance.Options.UseBackColor = true;
            leftButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            leftButton.Image = new System.Drawing.Bitmap(16, 16);
            leftButton.Location = new System.Drawing.Point(218, 41);
            leftButton.Name = "leftButton";
            leftButton.Size = new System.Drawing.Size(24, 24);
            leftButton.TabIndex = 2;
            leftButton.Visible = false;
            leftButton.Click += MoveUpClick;
            // 
            // upButton
            // 
            upButton.Appearance.BackColor = System.Drawing.Color.Transparent;
            upButton.Appearance.Options.UseBackColor = true;
            upButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            upButton.Image = new System.Drawing.Bitmap(16, 16);
            upButton.Location = new System.Drawing.Point(188, 41);
            upButton.Name = "upButton";
            upButton.Size = new System.Drawing.Size(24, 24);
            upButton.TabIndex = 2;
            upButton.Visible = false;
            upButton.Click += MoveUpClick;
            // 
            // unpinButton
            // 
            unpinButton.Appearance.BackColor = System.Drawing.Color.Transparent;
            unpinButton.Appearance.Options.UseBackColor = true;
            unpinButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            unpinButton.Image = new System.Drawing.Bitmap(16, 16);
            unpinButton.Location = new System.Drawing.Point(158, 71);
            unpinButton.Name = "unpinButton";
            unpinButton.Size = new System.Drawing.Size(24, 24);
            unpinButton.TabIndex = 2;
            unpinButton.Visible = false;
            unpinButton.Click += UnpinClick;
            // 
            // pinButton
            // 
            pinButton.Appearance.BackColor = System.Drawing.Color.Transparent;
            pinButton.Appearance.Options.UseBackColor = true;
            pinButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            pinButton.Image = new System.Drawing.Bitmap(16, 16);
            pinButton.Location = new System.Drawing.Point(158, 41);
            pinButton.Name = "pinButton";
            pinButton.Size = new System.Drawing.Size(24, 24);
            pinButton.TabIndex = 2;
            pinButton.Visible = false;
            pinButton.Click += PinClick;
            // 
            // removeFromFavButton
            // 
            removeFromFavButton.Appearance.BackColor = System.Drawing.Color.Transparent;
            removeFromFavButton.Appearance.Options.UseBackColor = true;
            removeFromFavButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            removeFromFavButton.Image = new System.Drawing.Bitmap(16, 16);
            removeFromFavButton.Location = new System.Drawing.Point(128, 71);
            removeFromFavButton.Name = "removeFromFavButton";
            removeFromFavButton.Size = new System.Drawing.Size(24, 24);
            removeFromFavButton.TabIndex = 2;
            removeFromFavButton.Visible = false;
            removeFromFavButton.Click += RemoveFromFavoritesClick;
            // 
            // addToFavButton
            // 
            addToFavButton.Appearance.BackColor = System.Drawing.Color.Transparent;
            addToFavButton.Appearance.Options.UseBackColor = true;
            addToFavButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            addToFavButton.Image = new System.Drawing.Bitmap(16, 16);
            addToFavButton.Location = new System.Drawing.Point(128, 41);
            addToFavButton.Name = "addToFavButton";
            addToFavButton.Size = new System.Drawing.Size(24, 24);
            addToFavButton.TabIndex = 2;
            addToFavButton.Visible = false;
            addToFavButton.Click += AddToFavoritesClick;
            // 
            // verticalScrollBar
            // 
            verticalScrollBar.Dock = System.Windows.Forms.DockStyle.Right;
            verticalScrollBar.LargeChange = 1;
            verticalScrollBar.Location = new System.Drawing.Point(580, 0);
            verticalScrollBar.Name = "verticalScrollBar";
            verticalScrollBar.Size = new System.Drawing.Size(18, 567);
            verticalScrollBar.TabIndex = 3;
            verticalScrollBar.Scroll += OnVerticalScroll;
            // 
            // IdFormatListView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ContextMenuStrip = contextMenuStrip;
            Controls.Add(verticalScrollBar);
            Controls.Add(rightButton);
            Controls.Add(downButton);
            Controls.Add(leftButton);
            Controls.Add(upButton);
            Controls.Add(unpinButton);
            Controls.Add(pinButton);
            Controls.Add(removeFromFavButton);
            Controls.Add(addToFavButton);
            DoubleBuffered = true;
            Name = "IdFormatListView";
            Size = new System.Drawing.Size(598, 567);
            DoubleClick += ActivateElement;
            MouseClick += HandleMouseClick;
            MouseEnter += HandleMouseEnter;
            MouseLeave += HandleMouseLeave;
            MouseMove += HandleMouseMove;
            contextMenuStrip.ResumeLayout(false);
            ResumeLayout(false);

        }

        #endregion

        protected override void Dispose(bool a)
        {
            if (a && components != null) components.Dispose();
            base.Dispose(a);
        }
    }
}
