/*
 * Edits a page layout of ID photos, held in the static NestingObject.Current that the timers, save
 * paths and background buttons all read and write. The constructor either wraps a given layout
 * object or builds a new one from a group spec, then hands sizes and scale data to pageContent and
 * runs the first layout calculation. The form starts hidden: setUIColors starts showFormTimer,
 * which fits the window over the main form and only then shows it. Palette picture boxes start
 * drag-and-drop of item sizes or items onto the page, and save or saveAs write Current to a preset
 * file whose name is kept in usedFileName.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdPhotos.Documents;
using IdPhotos.HelperClasses;
using IdPhotos.Helpers;
using IdPhotos.Nesting;
using IdPhotos.Properties;

namespace IdPhotos
{
    public class LayoutEditorForm : XtraForm
    {
        /// <summary>
        /// Counts showFormTimer ticks since construction and is never reset in this class, so the
        /// fit-to-main-window step on the fifth tick runs once per form.
        /// </summary>
        private int timerCnt;
        /// <summary>
        /// Position of the edited object's group among the AllNestSpecs keys, or 0 for a new layout
        /// or a group that cannot be found; it is readonly, so only the constructor sets it.
        /// </summary>
        private readonly int originalGroupIndex;
        /// <summary>
        /// Empty for a layout that has never been saved, a bare file name when the file sits
        /// directly in the preset folder, and a full path otherwise; toFullPathName turns either
        /// form into a path.
        /// </summary>
        private string usedFileName;
        /// <summary>
        /// True only between ResizeBegin and ResizeEnd, the span in which the user drags the window
        /// frame.
        /// </summary>
        private bool duringResize;
        private PrinterInfo currentPrinter;
        private PaperInfo currentPaper;
        /// <summary>
        /// Cleared by the constructor and set after every successful save or save-as.
        /// </summary>
        private bool suppressInitialize;
        /// <summary>
        /// Either the string "null" for a new layout or the object's JSON without data as it was
        /// when the form opened.
        /// </summary>
        private string beforeState;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.Panel workingPanel;
        private System.Windows.Forms.Panel controlPanel;
        private System.Windows.Forms.Label dropImageInfoLabel;
        private System.Windows.Forms.Label dropTextInfoLabel;
        private System.Windows.Forms.PictureBox textContentBox;
        private System.Windows.Forms.PictureBox imageContentBox;
        private MelnoLia.Controls.TextLabel lyTitleLabel;
        private MelnoLia.Controls.TextLabel lcnDropTitleLabel;
        private DevExpress.XtraEditors.TextEdit nestingNameTextBox;
        private System.Windows.Forms.Label nestingNameLabel;
        private System.Windows.Forms.PictureBox bottomDivideLine;
        private System.Windows.Forms.PictureBox topDivideLine;
        private System.Windows.Forms.Panel contentPanel;
        private System.Windows.Forms.Timer showFormTimer;
        private IdPhotos.Nesting.PageContent pageContent;
        private System.Windows.Forms.Label mmLabel5_lngi;
        private System.Windows.Forms.Label ncfMarginLabel;
        public System.Windows.Forms.NumericUpDown contentCutMargin_lngi;
        private System.Windows.Forms.Label ncfPaperWidthLabel;
        public System.Windows.Forms.NumericUpDown pageWidth_lngi;
        private System.Windows.Forms.Label mmLabel1_lngi;
        public System.Windows.Forms.NumericUpDown pageHeight_lngi;
        private System.Windows.Forms.PictureBox imageMaskedContentBox;
        private System.Windows.Forms.Label dropImageMaskedInfoLabel;
        private System.Windows.Forms.Timer pagePropUpdateTimer;
        private System.Windows.Forms.Label dropImageFillInfoLabel;
        private System.Windows.Forms.PictureBox imageFillContentBox;
        private System.Windows.Forms.Panel paperSizePanel;
        private System.Windows.Forms.Label mmLabel2_lngi;
        private DevExpress.XtraEditors.ComboBoxEdit groupComboBox;
        private System.Windows.Forms.PictureBox graphicPictureBox;
        private System.Windows.Forms.Label dropGraphicInfoLabel;
        private System.Windows.Forms.Label pbLabel;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private MelnoLia.ExDevExpressControls.ExSimpleButton saveAsButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton saveButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton clearBkButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton loadBkButton;
        private System.Windows.Forms.PictureBox signaturePictureBox;
        private System.Windows.Forms.PictureBox qrCodePictureBox;
        private System.Windows.Forms.Label signatureLabel;
        private System.Windows.Forms.Label qrcodeLabel;
        private System.Windows.Forms.CheckBox retainBkSizeCBox;
        private System.Windows.Forms.Label verInfo_lngi;
        private System.Windows.Forms.Label certLabel_lngi;
        private System.Windows.Forms.ComboBox certCBox_lngi;

        /// <summary>
        /// Values in millimetres are rounded to whole numbers; other units keep the full millimetre
        /// value. For example, 35.4 mm gives 35, while a non-mm value of 35.4 stays 35.4.
        /// </summary>
        private static decimal roundToIntIfMm(MelnoLia.Units.UnitValue value)
        {
            // Math.Round with zero digits rounds midpoints to the even neighbour, so 34.5 mm gives
            // 34 and 35.5 mm gives 36.
            return (decimal) (value.Unit == MelnoLia.Units.Unit.Mm
                ? Math.Round(value.ValueInMm, 0)
                : value.ValueInMm);
        }

        /// <summary>
        /// Colours are read by fixed index from the theme list, so that list must hold at least
        /// seven entries. This method also starts the timer that sizes the form and then shows it.
        /// </summary>
        private void setUIColors()
        {
            // Index 3 colours the form and the layout title, 2 the content panel and the drop
            // title, 5 every drop-info label and 6 the name box.
            var c = IdPhotosApp.Instance.ThemeColorList;

            BackColor = c[3];

            contentPanel.BackColor = c[2];
            lyTitleLabel.BackColor = c[3];

            lcnDropTitleLabel.BackColor = c[2];
            dropTextInfoLabel.BackColor = c[5];
            dropImageInfoLabel.BackColor = c[5];
            dropImageFillInfoLabel.BackColor = c[5];
            dropImageMaskedInfoLabel.BackColor = c[5];
            dropGraphicInfoLabel.BackColor = c[5];

            nestingNameTextBox.BackColor = c[6];

            showFormTimer.Start();
        }

        private void NestingConfiguratorForm_ResizeBegin(object sender, EventArgs e)
        {
            duringResize = true;
        }

        /// <summary>
        /// Repaints the page once when resizing ends, after the per-step Refresh calls made during
        /// the drag.
        /// </summary>
        private void NestingConfiguratorForm_ResizeEnd(object sender, EventArgs e)
        {
            duringResize = false;
            pageContent.Invalidate();
        }

        private void NestingConfiguratorForm_Resize(object sender, EventArgs e)
        {
            // Refresh repaints at once rather than queueing a paint, and it runs on every size
            // step, including each step of a frame drag.
            Refresh();
        }

        /// <summary>
        /// A left-button drag carries the selected size for a new item, and a right-button drag
        /// carries the item object itself. Nothing is dragged when no item is set. The handlers
        /// below follow the same pattern, each with its own size property.
        /// </summary>
        private void imageContentBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (pageContent.DragItem != null)
                switch (e.Button)
                {
                    // DoDragDrop runs its own modal loop and returns only when the drop ends or is
                    // cancelled, so further moves with the button held do not start a second drag;
                    // the target picks one of the allowed effects.
                    case MouseButtons.Left:
                        ((PictureBox) sender).DoDragDrop(pageContent.SelectedIdItemSize,
                            DragDropEffects.All | DragDropEffects.Link);
                        break;

                    case MouseButtons.Right:
                        ((PictureBox) sender).DoDragDrop(pageContent.DragItem, DragDropEffects.All | DragDropEffects.Link);
                        break;

                    default: break;
                }
        }

        private void imageMaskedContentBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (pageContent.DragItem != null)
                switch (e.Button)
                {
                    case MouseButtons.Left:
                        ((PictureBox) sender).DoDragDrop(pageContent.SelectedIdItemSize,
                            DragDropEffects.All | DragDropEffects.Link);
                        break;

                    case MouseButtons.Right:
                        ((PictureBox) sender).DoDragDrop(pageContent.DragItem, DragDropEffects.All | DragDropEffects.Link);
                        break;

                    default:
                        break;
                }
        }

        private void imageFillContentBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (pageContent.DragItem != null)
                switch (e.Button)
                {
                    case MouseButtons.Left:
                        ((PictureBox) sender).DoDragDrop(pageContent.SelectedIdItemSize,
                            DragDropEffects.All | DragDropEffects.Link);
                        break;

                    case MouseButtons.Right:
                        ((PictureBox) sender).DoDragDrop(pageContent.DragItem, DragDropEffects.All | DragDropEffects.Link);
                        break;

                    default:
                        break;
                }
        }

        /// <summary>
        /// Text items drag SelectedTextItemSize instead of the ID-photo size.
        /// </summary>
        private void textContentBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (pageContent.DragItem != null)
                switch (e.Button)
                {
                    case MouseButtons.Left:
                        ((PictureBox) sender).DoDragDrop(pageContent.SelectedTextItemSize,
                            DragDropEffects.All | DragDropEffects.Link);
                        break;

                    case MouseButtons.Right:
                        ((PictureBox) sender).DoDragDrop(pageContent.DragItem, DragDropEffects.All | DragDropEffects.Link);
                        break;

                    default:
                        break;
                }
        }

        private void graphicPictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (pageContent.DragItem != null)
                switch (e.Button)
                {
                    case MouseButtons.Left:
                        ((PictureBox) sender).DoDragDrop(pageContent.SelectedGraphicItemSize,
                            DragDropEffects.All | DragDropEffects.Link);
                        break;

                    case MouseButtons.Right:
                        ((PictureBox) sender).DoDragDrop(pageContent.DragItem, DragDropEffects.All | DragDropEffects.Link);
                        break;

                    default:
                        break;
                }
        }

        private void signaturePictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (pageContent.DragItem != null)
                switch (e.Button)
                {
                    case MouseButtons.Left:
                        ((PictureBox) sender).DoDragDrop(pageContent.SelectedSignatureSize,
                            DragDropEffects.All | DragDropEffects.Link);
                        break;

                    case MouseButtons.Right:
                        ((PictureBox) sender).DoDragDrop(pageContent.DragItem, DragDropEffects.All | DragDropEffects.Link);
                        break;

                    default:
                        break;
                }
        }

        private void qrCodePictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (pageContent.DragItem != null)
                switch (e.Button)
                {
                    case MouseButtons.Left:
                        ((PictureBox) sender).DoDragDrop(pageContent.SelectedQrCodeSize,
                            DragDropEffects.All | DragDropEffects.Link);
                        break;

                    case MouseButtons.Right:
                        ((PictureBox) sender).DoDragDrop(pageContent.DragItem, DragDropEffects.All | DragDropEffects.Link);
                        break;

                    default:
                        break;
                }
        }

        /// <summary>
        /// On the fifth tick the form is fitted inside the main window, inset by fixed pixel
        /// offsets plus the frame thickness and the user padding settings. Each later tick stops
        /// the timer and shows the form. Example: a main window 1000 px high with an 8 px frame and
        /// padding Y of 0 gives 1000 - 20 - 8 = 972.
        /// </summary>
        private void showFormTimer_Tick(object sender, EventArgs e)
        {
            // The count is compared after incrementing, so ticks one to four do nothing and the
            // fifth is the first to size the window.
            if (++timerCnt == 5)
            {
                // correct for the window frame
                var pareHeight = IdPhotosApp.Instance.Form1.Height;
                var pareWidth = IdPhotosApp.Instance.Form1.Width;
                // Size minus ClientSize is the frame and caption thickness, so the whole window
                // fits inside the main form.
                Height = pareHeight - 20
                         - (Size.Height - ClientSize.Height)
                         - UserSettings.Current.LayoutEditorPaddingOffsetY;
                // Example: a main window 1200 px wide, a 16 px horizontal frame and padding X of 0
                // give 1200 - 10 - 16 = 1174.
                Width = pareWidth - 10
                        - (Size.Width - ClientSize.Width)
                        - UserSettings.Current.LayoutEditorPaddingOffsetX;
                // The form is offset from the main window's corner by 5 or 10 px plus its own
                // frame size; a main window at left 100 with a 16 px frame puts this form at left
                // 121.
                Left = IdPhotosApp.Instance.Form1.Left + 5
                       + (Size.Width - ClientSize.Width);
                Top = IdPhotosApp.Instance.Form1.Top + 10
                      + (Size.Height - ClientSize.Height);
            }
            else if (timerCnt > 5)
            {
                // The timer is stopped before showing so the show branch runs once per start.
                showFormTimer.Stop();
                Visible = true;
                BringToFront();
            }
        }

        /// <summary>
        /// The layout is recalculated only when the current object reports it changed. Any
        /// exception from the recalculation is swallowed, and the next tick tries again.
        /// </summary>
        private void pagePropUpdateTimer_Tick(object sender, EventArgs e)
        {
            // Without a reported change nothing is recalculated or repainted, so a tick costs only
            // this check.
            if (NestingObject.Current.isUpdated())
            {
                try
                {
                    NestingObject.Current.CalculateLayout();
                    pageContent.Invalidate();
                }
                catch (Exception)
                {
                    // ignored
                }
            }
        }

        /// <summary>
        /// Page size or margin edits drop the cached layout before repainting, so the repaint does
        /// not use stale geometry.
        /// </summary>
        private void pagePropValueChanged(object sender, EventArgs e)
        {
            pageContent.InvalidateLayout();
            pageContent.Invalidate();
        }

        /// <summary>
        /// The file name is the group name plus its string hash, lower-cased. String hash codes can
        /// differ between runs or processes, so the same group can produce different names.
        /// Negative hashes keep their minus sign. Example: a hash of 42 formats as "00042". While a
        /// preset of that name exists the number is counted up, so a second new layout of the same
        /// group does not overwrite the first.
        /// </summary>
        private string genNewFileName()
        {
            string identifier = NestingObject.Current.GroupName;
            int number = (int) (identifier).GetHashCode();
            string fname;
            // D5 pads to at least five digits and keeps the sign, so a hash of -7 gives "-00007"
            // and 1234567 prints in full; the post-increment means a taken name is followed by the
            // next number, e.g. 00042 then 00043.
            do
                fname = string.Format(identifier + "_" + "{0:D5}.nlay", number++).ToLower();
            while (File.Exists(toFullPathName(fname)));

            return fname;
        }

        /// <summary>
        /// A bare file name is resolved into the shared preset folder. A rooted path is returned
        /// unchanged, and null or empty input returns null.
        /// </summary>
        private string toFullPathName(string file)
        {
            if (string.IsNullOrEmpty(file))
                return null;
            if (Path.IsPathRooted(file) == false)
            {
                // Bare names land in CommonApplicationDataFolder, then IdPhotoCreationFolder, then
                // NestingPresetFolder, the same three parts that save and saveAs combine by hand.
                file = Path.Combine(UserSettings.Current.CommonApplicationDataFolder, Resources.IdPhotoCreationFolder,
                    Resources.NestingPresetFolder, file);
            }

            return file;
        }

        /// <summary>
        /// A first save writes a generated name into the shared preset folder and remembers only
        /// the bare name. Later saves overwrite the resolved path when it exists.
        /// </summary>
        private void save()
        {
            string fName;
            try
            {
                if (string.IsNullOrEmpty(usedFileName)) // the parameters are newly generated
                {
                    fName = genNewFileName();
                    // This is the same path toFullPathName builds for fName.
                    string destFile = Path.Combine(
                        UserSettings.Current.CommonApplicationDataFolder,
                        Resources.IdPhotoCreationFolder,
                        Resources.NestingPresetFolder,
                        fName);
                    NestingObject.Current.saveToFile(destFile);
                    // Only the bare name is kept; later calls resolve it again through
                    // toFullPathName.
                    usedFileName = fName;
                }
                else
                {
                    var usedPathName = toFullPathName(usedFileName);
                    if (File.Exists(usedPathName))
                    {
                        NestingObject.Current.saveToFile(usedPathName);
                    }
                    else
                    {
                        NestingObject.Current.saveToFile(usedFileName);
                    }
                }
            }
            catch (Exception)
            {
                // An exception skips the steps below, so the save buttons stay enabled; when the
                // first save fails, usedFileName also stays empty because it is assigned only
                // after saveToFile returns.
                throw;
            }

            // After a successful save, re-initialization is suppressed and both save buttons are
            // disabled until the next change.
            suppressInitialize = true;
            saveButton.Enabled = false;
            saveAsButton.Enabled = false;
            // The static layout parameters are refreshed from the saved state before pageContent
            // repaints.
            NestingObject.updateAllLayoutParameters();
            pageContent.Invalidate();
        }

        /// <summary>
        /// Invalid file-name characters are stripped from the layout name to suggest a file name.
        /// An existing source or current file takes priority as the dialog's starting point.
        /// </summary>
        private void saveAs(string oldSourceFileName = null)
        {
            // Example: a layout name "A/B:1" becomes "AB1" on Windows, where '/' and ':' are
            // invalid in file names.
            string fName = NestingObject.Current.NestingName;
            foreach (var c in Path.GetInvalidFileNameChars())
                fName = fName.Replace(c.ToString(), "");

            // This suggested path, in the preset folder and without extension, is used only when
            // no existing file is found below.
            fName = Path.Combine(
                UserSettings.Current.CommonApplicationDataFolder,
                Resources.IdPhotoCreationFolder,
                Resources.NestingPresetFolder, fName);

            // A non-empty oldSourceFileName wins even when its file is missing; then usedFileName
            // is not tried and the suggestion built from the layout name is kept.
            string prqName = null;
            if (string.IsNullOrEmpty(oldSourceFileName) == false)
                prqName = toFullPathName(oldSourceFileName);
            if (string.IsNullOrEmpty(prqName))
                prqName = toFullPathName(usedFileName);

            // File.Exists returns false for null, so a layout with no usable file keeps the
            // suggested name.
            if (File.Exists(prqName))
                fName = prqName;

            using (var saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = Resources.IdPhotoNestingPresetFilterSave;
                saveFileDialog.FilterIndex = 0;
                // The dialog gets only the base name in FileName and the folder in
                // InitialDirectory, so it opens in the preset folder or in the existing file's
                // folder.
                saveFileDialog.FileName = Path.GetFileNameWithoutExtension(fName);
                var dir = Path.GetDirectoryName(fName);
                // GetDirectoryName gives null for a root path, in which case the dialog keeps its
                // default folder.
                if (dir != null)
                    saveFileDialog.InitialDirectory = dir;

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The full path chosen in the dialog is written, wherever it points.
                    NestingObject.Current.saveToFile(saveFileDialog.FileName);
                    // The directory comparison uses CommonApplicationDataFolder, the same
                    // folder toFullPathName resolves bare names against.
                    var tgt = Path.Combine(UserSettings.Current.CommonApplicationDataFolder, Resources.IdPhotoCreationFolder,
                        Resources.NestingPresetFolder);
                    // Only files saved directly in that folder are remembered by bare name; any
                    // other location is remembered by its full path.
                    if (string.Equals(Path.GetDirectoryName(saveFileDialog.FileName), tgt, StringComparison.OrdinalIgnoreCase))
                        usedFileName = Path.GetFileName(saveFileDialog.FileName);
                    else
                        usedFileName = saveFileDialog.FileName;

                    // These are the same post-save steps as in save, so both paths leave the form
                    // in the same state.
                    suppressInitialize = true;
                    NestingObject.updateAllLayoutParameters();
                    pageContent.Invalidate();
                    saveButton.Enabled = false;
                    saveAsButton.Enabled = false;
                }
            }
        }

        private void saveAsButton_Click(object sender, EventArgs e)
        {
            saveAs();
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            save();
        }

        /// <summary>
        /// Restarting the timer at 100 ms delays the show until the user stops scrolling through
        /// groups. Each change resets the wait.
        /// </summary>
        private void groupComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // show even for very brief period when user scrolled
            showFormTimer.Stop();
            // timerCnt is not reset, so after the first showing the next tick goes straight to the
            // stop-and-show branch.
            showFormTimer.Interval = 100;
            showFormTimer.Start();
        }

        private void loadBkButton_Click(object sender, EventArgs e)
        {
            // The one openFileDialog field is shared, so its filter is set again on each load.
            openFileDialog.Filter = Resources.o_bmpFormat;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The maximum background size is set in millimetres and converted to this form's
                // image resolution before rescaling.
                int maxWidth = (int) Math.Round(UnitHelper.MmToImageRes(
                    UserSettings.Current.LayoutEditorMaxBkSize.Width, this), 0);
                int maxHeight = (int) Math.Round(UnitHelper.MmToImageRes(
                    UserSettings.Current.LayoutEditorMaxBkSize.Height, this), 0);
                // The rescaled image, not the file's original pixel size, is what is stored in the
                // box and measured below.
                imageFillContentBox.Image = UnitHelper.RescaleImage(openFileDialog.FileName, maxWidth, maxHeight,
                    false);
            }

            // Cancelling the dialog with no earlier background leaves the buttons and the current
            // layout unchanged.
            if (imageFillContentBox.Image == null)
                return;

            // This point is also reached after a cancelled dialog when a background already
            // exists; the background properties are then rebuilt from that image.
            loadBkButton.Enabled = false;
            clearBkButton.Enabled = true;
            // The background size is stored in millimetres, converted back from the rescaled pixel
            // size.
            NestingObject.Current.BkImageProperties = new NestingObject.BkImageProps(
                new BackImage(imageFillContentBox.Image, 0),
                (float) UnitHelper.ImageResToMm(imageFillContentBox.Image.Width, this),
                (float)UnitHelper.ImageResToMm(imageFillContentBox.Image.Height, this),
                0.0f, 0.0f, 0.0f);
        }

        private void removeBkButton_Click(object sender, EventArgs e)
        {
            // Clearing swaps the two button states back and removes the background from the
            // current layout by setting its properties to null.
            clearBkButton.Enabled = false;
            loadBkButton.Enabled = true;
            imageFillContentBox.Image = null;
            NestingObject.Current.BkImageProperties = null;
        }

        private void dropImageInfoLabel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// With no object given, a new layout is built from the requested group. If that is empty
        /// it uses the current document's group, then the Other group. With an object given, it is
        /// edited in place and falls back to Other when its group is unknown.
        /// </summary>
        public LayoutEditorForm(NestingObject nObj = null, string predefGroupName = "")
        {
            // The controls must exist before anything below touches them, so this call comes
            // first.
            InitializeComponent();

            // The JSON snapshot without data is taken before any edits, so it can be compared with
            // the state later.
            beforeState = nObj == null ? "null" : nObj.ToJsonStringWithoutData();

            // Reading the property creates the shared Other instance early; the hash value itself
            // is discarded.
            DocumentTypes
                .Other.GetHashCode();
            // These fields would already hold these defaults; they are set here explicitly.
            duringResize = false;
            currentPaper = null;
            currentPrinter = null;
            suppressInitialize = false;

            // Both branches assign these two locals before they are used after the if.
            NestingObject newNestObj;
            beforeIdParams newObjBeforeId;

            if (nObj == null) // Create sample parameters
            {
                // A new layout has no original group, so the first group's index is used.
                originalGroupIndex = 0;
                String sampleGroupName = predefGroupName;
                // Example: with an empty predefGroupName and a current document group "EU", the
                // group becomes "EU"; if AllNestSpecs has no "EU" key it becomes Other. The Other
                // key must be in AllNestSpecs, or the indexer throws.
                if (string.IsNullOrEmpty(sampleGroupName) && IdPhotosApp.Instance.CurrentIdDocInfo != null &&
                    IdPhotosApp.Instance.CurrentIdDocInfo.IdDocGroupName.Length > 0)
                    sampleGroupName = IdPhotosApp.Instance.CurrentIdDocInfo.IdDocGroupName;
                if (string.IsNullOrEmpty(sampleGroupName))
                    sampleGroupName = Resources.CbLayout_gpOTHER;
                if (!IdPhotosApp.Instance.AllNestSpecs.ContainsKey(sampleGroupName))
                    sampleGroupName = Resources.CbLayout_gpOTHER;
                // A group name that is not a key in AllNestSpecs falls back to Other.
                newNestObj = new NestingObject(IdPhotosApp.Instance.AllNestSpecs[sampleGroupName]);
                // A null user option is passed, with the resolution and rotation values taken from
                // the application.
                newObjBeforeId = new beforeIdParams(
                    null,
                    IdPhotosApp.Instance.IdPhotoResX,
                    IdPhotosApp.Instance.IdPhotoResY,
                    IdPhotosApp.Instance.ResampleFreeRotValues);
                // The new object is made current before the combo box is filled.
                NestingObject.Current = newNestObj;

                groupComboBox.BringToFront();
                groupComboBox.Properties.Items.Clear();
                // The combo box lists the AllNestSpecs keys in the collection's own order, the
                // same order IndexOfKey counts in.
                groupComboBox.Properties.Items.AddRange(IdPhotosApp.Instance.AllNestSpecs.Keys);
                // Only an empty key list adds the Other entry by hand. Otherwise the matching
                // group is selected, and no selection is made when nothing matches.
                if (groupComboBox.Properties.Items.Count == 0)
                {
                    if (groupComboBox.Properties.Items.Contains(Resources.CbLayout_gpOTHER))
                    {
                        groupComboBox.Text = Resources.CbLayout_gpOTHER;
                    }
                    else
                    {
                        groupComboBox.Properties.Items.Add(Resources.CbLayout_gpOTHER);
                        groupComboBox.Text = Resources.CbLayout_gpOTHER;
                    }
                }
                else
                {
                    // ctr advances together with i, so the index set is the matching item's
                    // position; with no match no index is set.
                    var ctr = 0;
                    for (var i = 0; i < groupComboBox.Properties.Items.Count; ++i)
                    {
                        var currGrp = (string) groupComboBox.Properties.Items[i];
                        if (sampleGroupName == currGrp)
                        {
                            groupComboBox.SelectedIndex = ctr;
                        }
                        ++ctr;
                    }
                }
            }
            else
            {
                // The given object becomes current without a copy, so every edit changes the
                // caller's instance.
                NestingObject.Current = nObj;

                // calculate actual data source
                newNestObj = nObj;
                // A null group name is treated as empty, which falls back to Other unless an empty
                // key exists.
                var actualGroupName = nObj.GroupName ?? "";
                var actualUserOption = nObj.UserSelectionOption;

                // The casts to int drop any fractional part, so 300.7 becomes 300.
                var idParam = new beforeIdParams(actualUserOption, (int) nObj.IdPhotoResX, (int) nObj.IdPhotoResY,
                    (int) nObj.FreeRotateSteps);
                if (!IdPhotosApp.Instance.AllNestSpecs.ContainsKey(actualGroupName))
                    actualGroupName = Resources.CbLayout_gpOTHER;

                // The returned parameters supply the useScaleParams that pageContent receives
                // further down.
                newObjBeforeId = IdPhotosApp.Instance.identifyOptimalGroupAndLayout(
                    nObj.UserSelectionOption,
                    IdPhotosApp.Instance.AllNestSpecs[actualGroupName],
                    idParam);

                // IndexOfKey returns -1 for a missing key; that case falls back to the first
                // group.
                originalGroupIndex = IdPhotosApp.Instance.AllNestSpecs.IndexOfKey(actualGroupName);
                if (originalGroupIndex == -1)
                    originalGroupIndex = 0;

                groupComboBox.BringToFront();
                groupComboBox.Properties.Items.Clear();
                groupComboBox.Properties.Items.AddRange(IdPhotosApp.Instance.AllNestSpecs.Keys);
                if (groupComboBox.Properties.Items.Count == 0)
                {
                    if (groupComboBox.Properties.Items.Contains(Resources.CbLayout_gpOTHER))
                    {
                        groupComboBox.Text = Resources.CbLayout_gpOTHER;
                    }
                    else
                    {
                        groupComboBox.Properties.Items.Add(Resources.CbLayout_gpOTHER);
                        groupComboBox.Text = Resources.CbLayout_gpOTHER;
                    }
                }
                else
                {
                    var ctr = 0;
                    for (var i = 0; i < groupComboBox.Properties.Items.Count; ++i)
                    {
                        var currGrp = (string) groupComboBox.Properties.Items[i];
                        if (actualGroupName == currGrp)
                        {
                            groupComboBox.SelectedIndex = ctr;
                        }
                        ++ctr;
                    }
                }
            }

            // Current is assigned again here so both branches leave the edited object current
            // before the static layout parameters and the first layout calculation use it.
            NestingObject.Current = newNestObj;

            // The form is still hidden here; it appears only after showFormTimer has run its
            // ticks.
            setUIColors();

            // The photo size comes from the selected spec in the user settings, while resolution
            // and rotation steps come from the layout object.
            pageContent.SetIdPhotosSize(UserSettings.Current.SelectedSpec.Width,
                UserSettings.Current.SelectedSpec.Height,
                newNestObj.IdPhotoResX, newNestObj.IdPhotoResY, newNestObj.FreeRotateSteps);
            pageContent.SelectedScaleParameters = newObjBeforeId.useScaleParams;
            // These parameters are static and shared, set from the same object that is now
            // current.
            NestingObject.setStaticLayoutParameters(newNestObj.IdPhotoResX, newNestObj.IdPhotoResY,
                newNestObj.FreeRotateSteps, newNestObj.NestingSpec, false);

            // A new layout starts with an empty file name, so the first save takes the
            // generated-name path.
            usedFileName = nObj == null ? "" : nObj.FileName;

            // The first layout calculation runs last, after pageContent and the static parameters
            // have been set from the same object.
            newNestObj.CalculateLayout();
        }

        /// <summary>
        /// Holds whichever form save or saveAs stored: a bare name in the preset folder or a full
        /// path.
        /// </summary>
        public string UsedFileName => usedFileName;

        /// <summary>
        /// Gives null when nothing is selected or the selection is not a string.
        /// </summary>
        public string UsedGroupName => (groupComboBox.SelectedItem as string);

        private void retainBkSizeCBox_CheckedChanged(object sender, EventArgs e)
        {
            // Each toggle writes straight to the current user settings.
            UserSettings.Current.LayoutEditorRetainBkImageSize = retainBkSizeCBox.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the two timers and the bar manager, so disposing it disposes them as
            // well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LayoutEditorForm));

            resources.ApplyResources(this, "$this");

            this.Name = "LayoutEditorForm";
            this.ResizeBegin += new System.EventHandler(this.NestingConfiguratorForm_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.NestingConfiguratorForm_ResizeEnd);
            this.Resize += new System.EventHandler(this.NestingConfiguratorForm_Resize);

            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.workingPanel = new System.Windows.Forms.Panel();
            this.controlPanel = new MelnoLia.Controls.DoubleBufferedPanel();
            this.retainBkSizeCBox = new System.Windows.Forms.CheckBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.lyTitleLabel = new MelnoLia.Controls.TextLabel();
            this.lcnDropTitleLabel = new MelnoLia.Controls.TextLabel();
            this.dropImageMaskedInfoLabel = new System.Windows.Forms.Label();
            this.dropImageFillInfoLabel = new System.Windows.Forms.Label();
            this.dropImageInfoLabel = new System.Windows.Forms.Label();
            this.dropTextInfoLabel = new System.Windows.Forms.Label();
            this.certCBox_lngi = new System.Windows.Forms.ComboBox();
            this.certLabel_lngi = new System.Windows.Forms.Label();
            this.verInfo_lngi = new System.Windows.Forms.Label();
            this.signaturePictureBox = new MelnoLia.Controls.DoubleBufferedPictureBox();
            this.qrCodePictureBox = new MelnoLia.Controls.DoubleBufferedPictureBox();
            this.signatureLabel = new System.Windows.Forms.Label();
            this.qrcodeLabel = new System.Windows.Forms.Label();
            this.graphicPictureBox = new MelnoLia.Controls.DoubleBufferedPictureBox();
            this.dropGraphicInfoLabel = new System.Windows.Forms.Label();
            this.pbLabel = new System.Windows.Forms.Label();
            this.textContentBox = new MelnoLia.Controls.DoubleBufferedPictureBox();
            this.imageContentBox = new MelnoLia.Controls.DoubleBufferedPictureBox();
            this.imageMaskedContentBox = new MelnoLia.Controls.DoubleBufferedPictureBox();
            this.imageFillContentBox = new MelnoLia.Controls.DoubleBufferedPictureBox();
            this.nestingNameTextBox = new DevExpress.XtraEditors.TextEdit();
            this.nestingNameLabel = new System.Windows.Forms.Label();
            this.bottomDivideLine = new System.Windows.Forms.PictureBox();
            this.topDivideLine = new System.Windows.Forms.PictureBox();
            this.contentPanel = new System.Windows.Forms.Panel();
            this.saveAsButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.saveButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.clearBkButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.loadBkButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.paperSizePanel = new System.Windows.Forms.Panel();
            this.mmLabel5_lngi = new System.Windows.Forms.Label();
            this.ncfMarginLabel = new System.Windows.Forms.Label();
            this.contentCutMargin_lngi = new System.Windows.Forms.NumericUpDown();
            this.mmLabel2_lngi = new System.Windows.Forms.Label();
            this.groupComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ncfPaperWidthLabel = new System.Windows.Forms.Label();
            this.pageWidth_lngi = new System.Windows.Forms.NumericUpDown();
            this.mmLabel1_lngi = new System.Windows.Forms.Label();
            this.pageHeight_lngi = new System.Windows.Forms.NumericUpDown();
            this.pageContent = new IdPhotos.Nesting.PageContent();
            this.showFormTimer = new System.Windows.Forms.Timer(this.components);
            this.pagePropUpdateTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.workingPanel.SuspendLayout();
            this.controlPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.signaturePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qrCodePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.graphicPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textContentBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageContentBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageMaskedContentBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageFillContentBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nestingNameTextBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomDivideLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topDivideLine)).BeginInit();
            this.contentPanel.SuspendLayout();
            this.paperSizePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contentCutMargin_lngi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageWidth_lngi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageHeight_lngi)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.StatusBar = null;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(501, 26);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 259);
            this.barDockControlBottom.Size = new System.Drawing.Size(501, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 26);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 233);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(501, 26);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 233);
            // 
            // workingPanel
            // 
            this.workingPanel.Controls.Add(this.controlPanel);
            this.workingPanel.Controls.Add(this.contentPanel);
            this.workingPanel.Controls.Add(this.groupComboBox);
            this.workingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.workingPanel.Location = new System.Drawing.Point(0, 26);
            this.workingPanel.Size = new System.Drawing.Size(501, 233);
            // 
            // controlPanel
            // 
            this.controlPanel.Controls.Add(this.retainBkSizeCBox);
            this.controlPanel.Controls.Add(this.lyTitleLabel);
            this.controlPanel.Controls.Add(this.lcnDropTitleLabel);
            this.controlPanel.Controls.Add(this.dropImageMaskedInfoLabel);
            this.controlPanel.Controls.Add(this.dropImageFillInfoLabel);
            this.controlPanel.Controls.Add(this.dropImageInfoLabel);
            this.controlPanel.Controls.Add(this.dropTextInfoLabel);
            this.controlPanel.Controls.Add(this.certCBox_lngi);
            this.controlPanel.Controls.Add(this.certLabel_lngi);
            this.controlPanel.Controls.Add(this.verInfo_lngi);
            this.controlPanel.Controls.Add(this.signaturePictureBox);
            this.controlPanel.Controls.Add(this.qrCodePictureBox);
            this.controlPanel.Controls.Add(this.signatureLabel);
            this.controlPanel.Controls.Add(this.qrcodeLabel);
            this.controlPanel.Controls.Add(this.graphicPictureBox);
            this.controlPanel.Controls.Add(this.dropGraphicInfoLabel);
            this.controlPanel.Controls.Add(this.pbLabel);
            this.controlPanel.Controls.Add(this.textContentBox);
            this.controlPanel.Controls.Add(this.imageContentBox);
            this.controlPanel.Controls.Add(this.imageMaskedContentBox);
            this.controlPanel.Controls.Add(this.imageFillContentBox);
            this.controlPanel.Controls.Add(this.nestingNameTextBox);
            this.controlPanel.Controls.Add(this.nestingNameLabel);
            this.controlPanel.Controls.Add(this.bottomDivideLine);
            this.controlPanel.Controls.Add(this.topDivideLine);
            this.controlPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.controlPanel.Location = new System.Drawing.Point(201, 21);
            this.controlPanel.Size = new System.Drawing.Size(300, 212);
            // 
            // retainBkSizeCBox
            // 
            this.retainBkSizeCBox.Location = new System.Drawing.Point(60, 34);
            this.retainBkSizeCBox.Size = new System.Drawing.Size(238, 21);
            this.retainBkSizeCBox.CheckedChanged += new System.EventHandler(this.retainBkSizeCBox_CheckedChanged);
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "bmp";
            this.openFileDialog.Title = "Resource_o_dlgOpenTitle";
            // 
            // lyTitleLabel
            // 
            this.lyTitleLabel.Font = new System.Drawing.Font("Verdana", 10.5F, System.Drawing.FontStyle.Bold);
            this.lyTitleLabel.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.lyTitleLabel.Location = new System.Drawing.Point(7, 63);
            this.lyTitleLabel.Size = new System.Drawing.Size(291, 21);
            // 
            // lcnDropTitleLabel
            // 
            this.lcnDropTitleLabel.Font = new System.Drawing.Font("Verdana", 10.5F, System.Drawing.FontStyle.Bold);
            this.lcnDropTitleLabel.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.lcnDropTitleLabel.Location = new System.Drawing.Point(7, 79);
            this.lcnDropTitleLabel.Size = new System.Drawing.Size(291, 37);
            // 
            // dropImageMaskedInfoLabel
            // 
            this.dropImageMaskedInfoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dropImageMaskedInfoLabel.BackColor = System.Drawing.Color.Black;
            this.dropImageMaskedInfoLabel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dropImageMaskedInfoLabel.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.dropImageMaskedInfoLabel.Location = new System.Drawing.Point(29, 203);
            this.dropImageMaskedInfoLabel.Size = new System.Drawing.Size(840, 35);
            this.dropImageMaskedInfoLabel.Click += new System.EventHandler(this.dropImageInfoLabel_Click);
            // 
            // dropImageFillInfoLabel
            // 
            this.dropImageFillInfoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dropImageFillInfoLabel.BackColor = System.Drawing.Color.Black;
            this.dropImageFillInfoLabel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dropImageFillInfoLabel.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.dropImageFillInfoLabel.Location = new System.Drawing.Point(29, 116);
            this.dropImageFillInfoLabel.Size = new System.Drawing.Size(167, 118);
            this.dropImageFillInfoLabel.Click += new System.EventHandler(this.dropImageInfoLabel_Click);
            // 
            // dropImageInfoLabel
            // 
            this.dropImageInfoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dropImageInfoLabel.BackColor = System.Drawing.Color.Black;
            this.dropImageInfoLabel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dropImageInfoLabel.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.dropImageInfoLabel.Location = new System.Drawing.Point(732, 203);
            this.dropImageInfoLabel.Size = new System.Drawing.Size(137, 52);
            this.dropImageInfoLabel.Click += new System.EventHandler(this.dropImageInfoLabel_Click);
            // 
            // dropTextInfoLabel
            // 
            this.dropTextInfoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dropTextInfoLabel.BackColor = System.Drawing.Color.Maroon;
            this.dropTextInfoLabel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dropTextInfoLabel.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.dropTextInfoLabel.Location = new System.Drawing.Point(333, 203);
            this.dropTextInfoLabel.Size = new System.Drawing.Size(394, 35);
            // 
            // certCBox_lngi
            // 
            this.certCBox_lngi.Size = new System.Drawing.Size(238, 21);
            // 
            // certLabel_lngi
            // 
            this.certLabel_lngi.Size = new System.Drawing.Size(55, 20);
            // 
            // verInfo_lngi
            // 
            this.verInfo_lngi.Size = new System.Drawing.Size(293, 40);
            // 
            // signaturePictureBox
            // 
            this.signaturePictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.signaturePictureBox.BackColor = System.Drawing.Color.Chocolate;
            this.signaturePictureBox.InitialImage = null;
            this.signaturePictureBox.Location = new System.Drawing.Point(29, 841);
            this.signaturePictureBox.Size = new System.Drawing.Size(840, 35);
            this.signaturePictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.signaturePictureBox_MouseMove);
            // 
            // qrCodePictureBox
            // 
            this.qrCodePictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.qrCodePictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(53)))), ((int)(((byte)(114)))));
            this.qrCodePictureBox.InitialImage = null;
            this.qrCodePictureBox.Location = new System.Drawing.Point(29, 879);
            this.qrCodePictureBox.Size = new System.Drawing.Size(840, 35);
            this.qrCodePictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.qrCodePictureBox_MouseMove);
            // 
            // signatureLabel
            // 
            this.signatureLabel.Font = new System.Drawing.Font("Verdana", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.signatureLabel.Size = new System.Drawing.Size(289, 55);
            // 
            // qrcodeLabel
            // 
            this.qrcodeLabel.Font = new System.Drawing.Font("Verdana", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qrcodeLabel.Size = new System.Drawing.Size(289, 55);
            // 
            // graphicPictureBox
            // 
            this.graphicPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.graphicPictureBox.BackColor = System.Drawing.Color.Chocolate;
            this.graphicPictureBox.InitialImage = null;
            this.graphicPictureBox.Location = new System.Drawing.Point(29, 917);
            this.graphicPictureBox.Size = new System.Drawing.Size(840, 35);
            this.graphicPictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.graphicPictureBox_MouseMove);
            // 
            // dropGraphicInfoLabel
            // 
            this.dropGraphicInfoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dropGraphicInfoLabel.BackColor = System.Drawing.Color.Black;
            this.dropGraphicInfoLabel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dropGraphicInfoLabel.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.dropGraphicInfoLabel.Location = new System.Drawing.Point(109, 917);
            this.dropGraphicInfoLabel.Size = new System.Drawing.Size(758, 35);
            // 
            // pbLabel
            // 
            this.pbLabel.Size = new System.Drawing.Size(266, 57);
            // 
            // textContentBox
            // 
            this.textContentBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textContentBox.BackColor = System.Drawing.Color.Chocolate;
            this.textContentBox.InitialImage = null;
            this.textContentBox.Location = new System.Drawing.Point(29, 765);
            this.textContentBox.Size = new System.Drawing.Size(840, 35);
            this.textContentBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.textContentBox_MouseMove);
            // 
            // imageContentBox
            // 
            this.imageContentBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.imageContentBox.BackColor = System.Drawing.Color.Chocolate;
            this.imageContentBox.InitialImage = null;
            this.imageContentBox.Location = new System.Drawing.Point(427, 116);
            this.imageContentBox.Size = new System.Drawing.Size(442, 80);
            this.imageContentBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.imageContentBox_MouseMove);
            // 
            // imageMaskedContentBox
            // 
            this.imageMaskedContentBox.BackColor = System.Drawing.Color.Chocolate;
            this.imageMaskedContentBox.InitialImage = null;
            this.imageMaskedContentBox.Location = new System.Drawing.Point(203, 116);
            this.imageMaskedContentBox.Size = new System.Drawing.Size(219, 80);
            this.imageMaskedContentBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.imageMaskedContentBox_MouseMove);
            // 
            // imageFillContentBox
            // 
            this.imageFillContentBox.BackColor = System.Drawing.Color.Chocolate;
            this.imageFillContentBox.InitialImage = null;
            this.imageFillContentBox.Location = new System.Drawing.Point(7, 116);
            this.imageFillContentBox.Size = new System.Drawing.Size(191, 116);
            this.imageFillContentBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.imageFillContentBox_MouseMove);
            // 
            // nestingNameTextBox
            // 
            this.nestingNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nestingNameTextBox.Location = new System.Drawing.Point(60, 3);
            this.nestingNameTextBox.Size = new System.Drawing.Size(238, 20);
            // 
            // nestingNameLabel
            // 
            this.nestingNameLabel.Size = new System.Drawing.Size(55, 20);
            // 
            // bottomDivideLine
            // 
            this.bottomDivideLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bottomDivideLine.BackColor = System.Drawing.Color.Transparent;
            this.bottomDivideLine.Location = new System.Drawing.Point(29, 763);
            this.bottomDivideLine.Size = new System.Drawing.Size(836, 4);
            // 
            // topDivideLine
            // 
            this.topDivideLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.topDivideLine.BackColor = System.Drawing.Color.Transparent;
            this.topDivideLine.Location = new System.Drawing.Point(29, 114);
            this.topDivideLine.Size = new System.Drawing.Size(839, 5);
            // 
            // contentPanel
            // 
            this.contentPanel.Controls.Add(this.saveAsButton);
            this.contentPanel.Controls.Add(this.saveButton);
            this.contentPanel.Controls.Add(this.clearBkButton);
            this.contentPanel.Controls.Add(this.loadBkButton);
            this.contentPanel.Controls.Add(this.paperSizePanel);
            this.contentPanel.Controls.Add(this.pageContent);
            this.contentPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.contentPanel.Location = new System.Drawing.Point(0, 21);
            this.contentPanel.Size = new System.Drawing.Size(201, 212);
            // 
            // saveAsButton
            // 
            this.saveAsButton.DisabledBackColor = System.Drawing.SystemColors.Control;
            this.saveAsButton.Enabled = false;
            this.saveAsButton.Image = global::IdPhotos.Properties.Resources.saveAs;
            this.saveAsButton.Location = new System.Drawing.Point(129, 185);
            this.saveAsButton.Size = new System.Drawing.Size(60, 22);
            this.saveAsButton.Text = "Resource_saveAs";
            this.saveAsButton.Click += new System.EventHandler(this.saveAsButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.DisabledBackColor = System.Drawing.SystemColors.Control;
            this.saveButton.Enabled = false;
            this.saveButton.Image = global::IdPhotos.Properties.Resources.save;
            this.saveButton.Location = new System.Drawing.Point(67, 185);
            this.saveButton.Size = new System.Drawing.Size(60, 22);
            this.saveButton.Text = "Resource_save";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // clearBkButton
            // 
            this.clearBkButton.DisabledBackColor = System.Drawing.SystemColors.Control;
            this.clearBkButton.Enabled = false;
            this.clearBkButton.Image = global::IdPhotos.Properties.Resources.clearBk;
            this.clearBkButton.Location = new System.Drawing.Point(5, 185);
            this.clearBkButton.Size = new System.Drawing.Size(60, 22);
            this.clearBkButton.Text = "Resource_export";
            this.clearBkButton.Click += new System.EventHandler(this.removeBkButton_Click);
            // 
            // loadBkButton
            // 
            this.loadBkButton.DisabledBackColor = System.Drawing.SystemColors.Control;
            this.loadBkButton.Enabled = false;
            this.loadBkButton.Image = global::IdPhotos.Properties.Resources.loadBk;
            this.loadBkButton.Location = new System.Drawing.Point(129, 157);
            this.loadBkButton.Size = new System.Drawing.Size(60, 22);
            this.loadBkButton.Text = "Resource_import";
            this.loadBkButton.Click += new System.EventHandler(this.loadBkButton_Click);
            // 
            // paperSizePanel
            // 
            this.paperSizePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.paperSizePanel.BackColor = System.Drawing.Color.DarkRed;
            this.paperSizePanel.Controls.Add(this.mmLabel5_lngi);
            this.paperSizePanel.Controls.Add(this.ncfMarginLabel);
            this.paperSizePanel.Controls.Add(this.contentCutMargin_lngi);
            this.paperSizePanel.Controls.Add(this.mmLabel2_lngi);
            this.paperSizePanel.Controls.Add(this.groupComboBox);
            this.paperSizePanel.Controls.Add(this.ncfPaperWidthLabel);
            this.paperSizePanel.Controls.Add(this.pageWidth_lngi);
            this.paperSizePanel.Controls.Add(this.mmLabel1_lngi);
            this.paperSizePanel.Controls.Add(this.pageHeight_lngi);
            this.paperSizePanel.Location = new System.Drawing.Point(4, 0);
            this.paperSizePanel.Size = new System.Drawing.Size(190, 142);
            // 
            // mmLabel5_lngi
            // 
            this.mmLabel5_lngi.ForeColor = System.Drawing.SystemColors.ButtonFace;
            // 
            // ncfMarginLabel
            // 
            this.ncfMarginLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.ncfMarginLabel.ForeColor = System.Drawing.SystemColors.ButtonFace;
            // 
            // contentCutMargin_lngi
            // 
            this.contentCutMargin_lngi.DecimalPlaces = 1;
            // 
            // mmLabel2_lngi
            // 
            this.mmLabel2_lngi.ForeColor = System.Drawing.SystemColors.ButtonFace;
            // 
            // ncfPaperWidthLabel
            // 
            this.ncfPaperWidthLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.ncfPaperWidthLabel.ForeColor = System.Drawing.SystemColors.ButtonFace;
            // 
            // mmLabel1_lngi
            // 
            this.mmLabel1_lngi.ForeColor = System.Drawing.SystemColors.ButtonFace;
            // 
            // pageContent
            // 
            this.pageContent.BackColor = System.Drawing.Color.Transparent;
            this.pageContent.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pageContent.BackgroundImage")));
            this.pageContent.Location = new System.Drawing.Point(24, 5);
            this.pageContent.Size = new System.Drawing.Size(150, 150);
            // 
            // showFormTimer
            // 
            this.showFormTimer.Interval = 1;
            this.showFormTimer.Tick += new System.EventHandler(this.showFormTimer_Tick);
            // 
            // pagePropUpdateTimer
            // 
            this.pagePropUpdateTimer.Tick += new System.EventHandler(this.pagePropUpdateTimer_Tick);
            // 
            // LayoutEditorForm
            // 
            this.AcceptButton = this.saveButton;
            this.CancelButton = this.loadBkButton;
            this.Controls.Add(this.workingPanel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.DoubleBuffered = true;
            this.Visible = false;
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.workingPanel.ResumeLayout(false);
            this.controlPanel.ResumeLayout(false);
            this.controlPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.signaturePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qrCodePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.graphicPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textContentBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageContentBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageMaskedContentBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageFillContentBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nestingNameTextBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomDivideLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topDivideLine)).EndInit();
            this.contentPanel.ResumeLayout(false);
            this.paperSizePanel.ResumeLayout(false);
            this.paperSizePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contentCutMargin_lngi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageWidth_lngi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageHeight_lngi)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
