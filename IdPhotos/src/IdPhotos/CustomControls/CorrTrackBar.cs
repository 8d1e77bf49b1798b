/*
 * Wraps a DevExpress zoom track bar with two step buttons, two captions and an optional linked
 * SpinEdit, and reports a single integer Value. Slider moves from dragging, from the buttons'
 * auto-repeat timer or from the spin edit all end in the track bar's EditValueChanged handler.
 * That handler clamps the index, maps it to Value, and only on a real change syncs the spin edit
 * and raises ValueChanged. lastValue is the state these paths share. SwitchToNonlinearMode turns
 * the slider range into index space over a lookup table.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace IdPhotos.CustomControls
{
    /// <summary>
    /// In nonlinear mode the slider position is an index into nlValues, and Value maps between
    /// index and table value. Otherwise the position is the value itself.
    /// </summary>
    public partial class CorrTrackBar : UserControl
    {
        /// <summary>
        /// Null means linear mode. SwitchToNonlinearMode only ever stores a non-empty table here.
        /// </summary>
        private int[] nlValues;
        private SpinEdit linkedSpinEdit;
        /// <summary>
        /// Last mapped Value that was reported. It suppresses duplicate events and gives
        /// SwitchToNonlinearMode the value to keep.
        /// </summary>
        private int lastValue;
        /// <summary>
        /// Signed step added on every timer tick: -Increment for the left button, +Increment for
        /// the right.
        /// </summary>
        private int autoRepeatValue;

        /// <summary>
        /// These fields hide the inherited properties from the designer. LineImage still reaches
        /// the real base BackgroundImage.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public new Image BackgroundImage;

        [Browsable(false)]
        public new ImageLayout BackgroundImageLayout;

        /// <summary>
        /// Pushes the mapped Value, not the slider position, so in nonlinear mode the spin edit
        /// shows the table entry.
        /// </summary>
        private void UpdateLinkedSpinEdit()
        {
            if (linkedSpinEdit != null)
            {
                linkedSpinEdit.Value = Value;
            }
        }

        /// <summary>
        /// Keeps the slider index within 0..nlValues.Length-1 so the Value getter never indexes
        /// outside the table.
        /// </summary>
        private void nlCheck()
        {
            if (nlValues == null)
            {
                return;
            }

            if (trackBarControl.Value < 0)
            {
                trackBarControl.Value = 0;
            }
            // With a 4-entry table the highest allowed index is 3.
            if (trackBarControl.Value > nlValues.Length - 1)
            {
                trackBarControl.Value = nlValues.Length - 1;
            }
        }

        /// <summary>
        /// In nonlinear mode Increment is 1 after SwitchToNonlinearMode, so each step moves one
        /// table entry.
        /// </summary>
        private void leftButton_MouseDown(object sender, MouseEventArgs e)
        {
            startRepeater(-Increment);
        }

        private void leftButton_MouseUp(object sender, MouseEventArgs e)
        {
            stopRepeater();
        }

        private void rightButton_MouseDown(object sender, MouseEventArgs e)
        {
            startRepeater(Increment);
        }

        private void rightButton_MouseUp(object sender, MouseEventArgs e)
        {
            stopRepeater();
        }

        private void startRepeater(int offsetValue)
        {
            autoRepeatValue = offsetValue;
            // One step is taken at once, so a short click moves by one Increment before the 100 ms
            // timer starts repeating.
            autoRepeatTimer_Tick(this, EventArgs.Empty);
            autoRepeatTimer.Start();
        }

        private void stopRepeater()
        {
            autoRepeatTimer.Stop();
        }

        /// <summary>
        /// The sum is clamped to the slider range. With a position of 98, a step of +5 and a
        /// maximum of 100, 103 becomes 100.
        /// </summary>
        private void autoRepeatTimer_Tick(object sender, EventArgs e)
        {
            int newValue = trackBarControl.Value + autoRepeatValue;
            newValue = Math.Max(trackBarControl.Properties.Minimum, Math.Min(trackBarControl.Properties.Maximum, newValue));
            trackBarControl.Value = newValue;
        }

        /// <summary>
        /// ValueChanged fires only when the mapped Value differs from the last one. This also stops
        /// the echo between the linked spin edit and the slider from repeating.
        /// </summary>
        private void trackBarControl_EditValueChanged(object sender, EventArgs e)
        {
            nlCheck();
            // Compares mapped values, so moving between two indices that hold equal table values
            // raises no event.
            if (Value != lastValue)
            {
                lastValue = Value;
                UpdateLinkedSpinEdit();
                if (ValueChanged != null)
                {
                    ValueChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// The value goes through the Value setter, so in nonlinear mode it snaps to the nearest
        /// table entry. When the mapped Value changes, the write-back then shows that entry in the
        /// spin edit.
        /// </summary>
        private void linkedSpinEdit_ValueChanged(object sender, EventArgs e)
        {
            // The cast truncates a fractional spin value toward zero.
            Value = (int)linkedSpinEdit.Value;
        }

        /// <summary>
        /// Double-clicking the left caption resets the slider.
        /// </summary>
        private void lngi_LeftLabel_DoubleClick(object sender, EventArgs e)
        {
            Reset();
        }

        public CorrTrackBar()
        {
            InitializeComponent();
            // Seeded from the designer's initial position, so the first event fires only on an
            // actual change.
            lastValue = Value;
        }

        public void SwitchToNonlinearMode(int[] nonLinearValues)
        {
            // A null or empty table switches back to the linear mapping, but the 0..n-1 range set
            // here stays.
            nlValues = (nonLinearValues != null && nonLinearValues.Length > 0) ? nonLinearValues : null;
            if (nlValues == null)
            {
                return;
            }

            // The current value is read first, because the range change below can move the slider
            // position. SmallChange 1 makes the buttons step one table entry.
            int current = lastValue;
            trackBarControl.Properties.Minimum = 0;
            trackBarControl.Properties.Maximum = nlValues.Length - 1;
            trackBarControl.Properties.SmallChange = 1;
            // Maps the old value onto the new index range. With lastValue 90 and a table of {-50,
            // 0, 20, 100}, the distances are 140, 90, 70, 10, so index 3 is chosen.
            Value = current;
            nlCheck();
        }

        public void Reset()
        {
            // In nonlinear mode this selects the entry nearest 0.
            Value = 0;
        }

        /// <summary>
        /// Reads and writes the raw slider range. After a switch to nonlinear mode this is the
        /// index range, not a table value.
        /// </summary>
        [DefaultValue(100)]
        public int MaxValue
        {
            get { return trackBarControl.Properties.Maximum; }
            set { trackBarControl.Properties.Maximum = value; }
        }

        [DefaultValue(-100)]
        public int MinValue
        {
            get { return trackBarControl.Properties.Minimum; }
            set { trackBarControl.Properties.Minimum = value; }
        }

        [DefaultValue(5)]
        public int Increment
        {
            get { return trackBarControl.Properties.SmallChange; }
            set { trackBarControl.Properties.SmallChange = value; }
        }

        [DefaultValue(0)]
        public int Value
        {
            // In nonlinear mode nlCheck keeps the position inside the table, so the lookup stays
            // in bounds.
            get
            {
                if (nlValues == null)
                {
                    return trackBarControl.Value;
                }
                return nlValues[trackBarControl.Value];
            }
            set
            {
                if (nlValues == null)
                {
                    // Linear mode hands the value straight to the slider, which applies its own
                    // range.
                    trackBarControl.Value = value;
                    return;
                }

                // Picks the nearest table entry, and a tie keeps the lower index. With {-50, 0,
                // 20, 100} and value 10, the distances are 60, 10, 10, 90, so index 1 is chosen.
                int index = 0;
                for (int i = 1; i < nlValues.Length; i++)
                {
                    if (Math.Abs(nlValues[i] - value) < Math.Abs(nlValues[index] - value))
                    {
                        index = i;
                    }
                }
                trackBarControl.Value = index;
            }
        }

        [Localizable(true)]
        [DefaultValue("")]
        public string LeftLabel
        {
            get { return lngi_LeftLabel.Text; }
            set { lngi_LeftLabel.Text = value; }
        }

        [DefaultValue("")]
        [Localizable(true)]
        public string RightLabel
        {
            get { return lngi_RightLabel.Text; }
            set { lngi_RightLabel.Text = value; }
        }

        /// <summary>
        /// Draws through the real base BackgroundImage that the hidden field masks.
        /// </summary>
        public Image LineImage
        {
            get { return base.BackgroundImage; }
            set { base.BackgroundImage = value; }
        }

        public Image LeftBtnImage
        {
            get { return leftButton.Image; }
            set { leftButton.Image = value; }
        }

        public Image RightBtnImage
        {
            get { return rightButton.Image; }
            set { rightButton.Image = value; }
        }

        public SpinEdit LinkedSpinEdit
        {
            get { return linkedSpinEdit; }
            // The old editor is unhooked so it no longer drives this slider. The new one receives
            // the current Value at once.
            set
            {
                if (linkedSpinEdit != null)
                {
                    linkedSpinEdit.ValueChanged -= linkedSpinEdit_ValueChanged;
                }
                linkedSpinEdit = value;
                if (linkedSpinEdit != null)
                {
                    linkedSpinEdit.ValueChanged += linkedSpinEdit_ValueChanged;
                }
                UpdateLinkedSpinEdit();
            }
        }

        public event EventHandler ValueChanged;

        private IContainer components;
        private Label lngi_LeftLabel;
        private Label lngi_RightLabel;
        private ZoomTrackBarControl trackBarControl;
        private MelnoLia.ExDevExpressControls.ExSimpleButton leftButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton rightButton;
        private Timer autoRepeatTimer;

        protected override void Dispose(bool disposing)
        {
            // components holds the auto-repeat timer, so the timer is disposed here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the -100..100 range, step 5 and the 100 ms repeat interval that the DefaultValue
        /// attributes describe. It also wires every event handler used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lngi_LeftLabel = new System.Windows.Forms.Label();
            this.lngi_RightLabel = new System.Windows.Forms.Label();
            this.trackBarControl = new DevExpress.XtraEditors.ZoomTrackBarControl();
            this.leftButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.rightButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.autoRepeatTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lngi_LeftLabel
            // 
            this.lngi_LeftLabel.AutoSize = true;
            this.lngi_LeftLabel.Location = new System.Drawing.Point(3, 0);
            this.lngi_LeftLabel.Name = "lngi_LeftLabel";
            this.lngi_LeftLabel.Size = new System.Drawing.Size(0, 12);
            this.lngi_LeftLabel.TabIndex = 0;
            this.lngi_LeftLabel.DoubleClick += new System.EventHandler(this.lngi_LeftLabel_DoubleClick);
            // 
            // lngi_RightLabel
            // 
            this.lngi_RightLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lngi_RightLabel.AutoSize = true;
            this.lngi_RightLabel.Location = new System.Drawing.Point(247, 0);
            this.lngi_RightLabel.Name = "lngi_RightLabel";
            this.lngi_RightLabel.Size = new System.Drawing.Size(0, 12);
            this.lngi_RightLabel.TabIndex = 1;
            // 
            // leftButton
            // 
            this.leftButton.Location = new System.Drawing.Point(3, 16);
            this.leftButton.Name = "leftButton";
            this.leftButton.Size = new System.Drawing.Size(24, 24);
            this.leftButton.TabIndex = 2;
            this.leftButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.leftButton_MouseDown);
            this.leftButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.leftButton_MouseUp);
            // 
            // trackBarControl
            // 
            this.trackBarControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBarControl.Location = new System.Drawing.Point(30, 16);
            this.trackBarControl.Name = "trackBarControl";
            this.trackBarControl.Properties.Minimum = -100;
            this.trackBarControl.Properties.Maximum = 100;
            this.trackBarControl.Properties.SmallChange = 5;
            this.trackBarControl.Size = new System.Drawing.Size(214, 23);
            this.trackBarControl.TabIndex = 3;
            this.trackBarControl.EditValueChanged += new System.EventHandler(this.trackBarControl_EditValueChanged);
            // 
            // rightButton
            // 
            this.rightButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rightButton.Location = new System.Drawing.Point(247, 16);
            this.rightButton.Name = "rightButton";
            this.rightButton.Size = new System.Drawing.Size(24, 24);
            this.rightButton.TabIndex = 4;
            this.rightButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rightButton_MouseDown);
            this.rightButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rightButton_MouseUp);
            // 
            // autoRepeatTimer
            // 
            this.autoRepeatTimer.Interval = 100;
            this.autoRepeatTimer.Tick += new System.EventHandler(this.autoRepeatTimer_Tick);
            // 
            // CorrTrackBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rightButton);
            this.Controls.Add(this.trackBarControl);
            this.Controls.Add(this.leftButton);
            this.Controls.Add(this.lngi_RightLabel);
            this.Controls.Add(this.lngi_LeftLabel);
            this.Name = "CorrTrackBar";
            this.Size = new System.Drawing.Size(274, 44);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
