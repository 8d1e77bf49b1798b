/*
 * Shows a collection of ID photo files as a DevExpress list of file names inside a user control,
 * and reports user actions on them through events. ReloadContent, called directly or through
 * InitLayout, stores the collection in files and rebuilds the list items in the same order, so
 * list index i stands for files[i]. GetSelectedItem and the mouse handler map a list index back to
 * a file through that shared field. A docked delete button raises DeleteItem for the selected
 * file, and a double-click raises DoubleClickItem for the file under the pointer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MelnoLia.Settings;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using IdPhotos.Package;

namespace IdPhotos
{
    public class PicRepositoryList : UserControl
    {
        #region public event
        /// <summary>
        /// Listeners get the file that an action applies to; the raisers shown only fire with a
        /// non-null entry taken from files.
        /// </summary>
        public delegate void IDPFileNotifyEvent(IDPhotoFile idf);

        
        /// <summary>
        /// Raised by the delete button only when an item is selected. The list is not changed here,
        /// so it still shows the file until ReloadContent runs again.
        /// </summary>
        public event IDPFileNotifyEvent DeleteItem;
        public event IDPFileNotifyEvent ChangeSelection;
        /// <summary>
        /// Raised with the file under the pointer, which need not be the selected one.
        /// </summary>
        public event IDPFileNotifyEvent DoubleClickItem;
        #endregion

        #region PicRepositoryList Members (Public)

        /// <summary>
        ///  Возвращает список выделенных записей
        /// </summary>
        public IDPhotoClassCollection SelectedIDFiles
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        ///  Возвращает список всех записей
        /// </summary>
        public IDPhotoClassCollection AllIDFiles
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        ///  Возвращает записи с фокусом.
        /// </summary>
        public IDPhotoFile FocusedPhotoFile
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        ///  Возвращает количество записей.
        /// </summary>
        public int IDFilesCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        ///  Возвращает или устанавливает состояние кнопок.
        ///  Если true, то все кнопки кроме кнопки «Удалить»
        ///  принудительно отключаются вне зависимости
        ///  от состояния выделения.
        /// </summary>
        public bool DisableAllButtonsExceptDelete
        {
            get
            {
                return true;
            }
            set
            {

            }
        }

        /// <summary>
        ///  Возвращает или устанавливает состояние блокировки
        ///  выделения записи пользователем.
        /// </summary>
        public bool LockSelection
        {
            get
            {
                return true;
            }
            set
            {

            }
        }

        #endregion

        #region PicRepositoryList Members (Public)

        /// <summary>
        ///  Обновить список при измененных данных.
        /// </summary>
        public void RefreshList()
        {
        }

        /// <summary>
        ///  Обновить список при измененных данных.
        /// </summary>
        public void RefreshList(bool leaveSelection)
        {

        }

        /// <summary>
        ///  Сделать запись выделенной,
        ///  по номеру записи.
        /// </summary>
        public void SetAsSelected(int index)
        {
        }

        /// <summary>
        ///  Сделать запись выделенной,
        ///  по имени файла.
        /// </summary>
        public void SetAsSelected(string fileName)
        {

        }

        /// <summary>
        ///  Возвращает объект выделенной записи.
        /// </summary>
        public IDPhotoFile GetSelectedItem()
        {
            // SelectedIndex is -1 when nothing is selected, and the upper bound keeps an index
            // that has no entry in files from throwing.
            int index = PicturesListBox.SelectedIndex;
            return index >= 0 && index < files.Count ? files[index] : null;
        }

        /// <summary>
        ///  Выделяет следующую запись или
        ///  снимает выделение если записей больше нет.
        /// </summary>
        public void SelectNextPhoto()
        {

        }

        #endregion

        #region PicRepositoryList Members (Private)

        /// <summary>
        /// Снимает выделение записи.
        /// </summary>
        private void ClearSelection()
        {
        }

        #endregion

        #region PicRepositoryList Members (Event Handling)

        private void picturesListBox_MeasureItem(object sender, MeasureItemEventArgs e)
        {
        }

        private void picturesListBox_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
        }

        private void PicturesListBox_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void picturesListBox_MouseMove(object sender, MouseEventArgs e)
        {


        }

        #endregion

        #region PicRepositoryList Members (Event Handling)

        private void PicturesListBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Uses the click position rather than the selection; any index without a matching file
            // raises nothing.
            int index = PicturesListBox.IndexFromPoint(e.Location);
            if (index >= 0 && index < files.Count)
                DoubleClickItem?.Invoke(files[index]);
        }

        private void openButton_Click(object sender, EventArgs e)
        {
        }

        private void cropButton_Click(object sender, EventArgs e)
        {
        }

       
        private void colorButton_Click(object sender, EventArgs e)
        {
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            // With no selection GetSelectedItem gives null and the click does nothing; ?. skips
            // the call when there are no subscribers.
            IDPhotoFile file = GetSelectedItem();
            if (file != null)
                DeleteItem?.Invoke(file);
        }

        private void PicturesListBox_Enter(object sender, EventArgs e)
        {
        }

        #endregion

        #region PicRepositoryList Members (Private)

        /// <summary>
        ///  Отображает кнопки для работы с записями.
        /// </summary>
        private void ShowFunctionButtons()
        {

        }

        #endregion

        #region PicRepositoryList Members (Public)

        public Color BackgroundColor
        {
            get
            {
                return new Color();
            }
            set
            {
                
            }
        }

        public Color SelectedMainText
        {
            get
            {
                return new Color();
            }
            set
            {
                
            }
        }

        public Color SelectedAddText
        {
            get
            {
                return new Color();
            }
            set
            {
                
            }
        }

        public Color NoSelectedMainText
        {
            get
            {
                return new Color();
            }
            set
            {
                
            }
        }

        public Color NoSelectedAddText
        {
            get
            {
                return new Color();
            }
            set
            {
                
            }
        }

        public Color DivideLineColor
        {
            get
            {
                return new Color();
            }
            set
            {
                
            }
        }

        public Color BorderColor
        {
            get
            {
                return new Color();
            }
            set
            {
                
            }
        }

        #endregion

        #region Component Designer generated code

        private int lastSelIndex = -1;
        
        private Point mouseDownLocation = new Point(0,0);
        
        /// <summary>
        /// Static, so one bitmap is shared by every instance of the control.
        /// </summary>
        private static Bitmap selectionHookImage;
        
        private Color backgroundColor = Color.White;
        private Color selectedMainText = SystemColors.HighlightText;
        private Color selectedAddText = SystemColors.MenuHighlight;
        private Color noSelectedMainText = SystemColors.MenuHighlight;
        private Color noSelectedAddText = SystemColors.GrayText;
        private Color divideLineColor = SystemColors.MenuHighlight;
        private Color borderColor = SystemColors.GrayText;

        private global::System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.PicturesListBox = new DevExpress.XtraEditors.ListBoxControl();
            this.PicturesListBox.Dock = DockStyle.Fill;
            this.PicturesListBox.MouseDoubleClick += this.PicturesListBox_MouseDoubleClick;
            this.Controls.Add(this.PicturesListBox);
            this.deleteButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.deleteButton.Dock = DockStyle.Bottom;
            this.deleteButton.Size = new Size(75, 30);
            this.deleteButton.Text = "Delete";
            this.deleteButton.Click += this.deleteButton_Click;
            this.Controls.Add(this.deleteButton);
        }

        /// <summary>
        /// InitializeComponent creates and wires deleteButton. Bottom docking overrides the
        /// 75-pixel width it is given and keeps only the 30-pixel height.
        /// </summary>
        private MelnoLia.ExDevExpressControls.ExSimpleButton cropButton, colorButton, openButton, deleteButton;
        /// <summary>
        /// Public, so outside code can reach the list directly. InitializeComponent adds it to
        /// Controls before the delete button. WinForms docks from the last-added control backwards,
        /// so the bottom-docked button takes its strip first and the Fill list takes the rest.
        /// </summary>
        public DevExpress.XtraEditors.ListBoxControl PicturesListBox;
        private MelnoLia.Controls.BorderedPanel mainPanel;
        #endregion

        #region PicRepositoryList (Ctor)

        public PicRepositoryList()
        {
            // files is already an empty collection, because field initializers run before this
            // body, so the getters work before any content is loaded.
            InitializeComponent();
        }

        /// <summary>
        ///  Fills the list with the photos for the print window's layout: each with the photos per
        ///  page of the template they are laid out on (columns x rows).
        /// </summary>
        public void InitLayout(PrintChildForm.ModeType layout, IDPhotoClassCollection files, bool lockSelection, IdPhotos.Nesting.NestingObject anchor, int capacityX, int capacityY)
        {
            // Passes every argument unchanged to ReloadContent, so both entry points build the
            // same list.
            ReloadContent(layout, files, lockSelection, anchor, capacityX, capacityY);
        }

        /// <summary>
        /// The shared collection is replaced before the list is rebuilt, so handlers that run
        /// afterwards index the new files. If files is null, the foreach throws after the field has
        /// already been replaced. Each item is the file name without its folder, plus the capacity
        /// when anchor is non-null: photos\a.jpg with capacities 2 and 3 becomes "a.jpg (2 x 3)",
        /// and with a null anchor it is just "a.jpg".
        /// </summary>
        public void ReloadContent(PrintChildForm.ModeType layout, IDPhotoClassCollection files, bool lockSelection, IdPhotos.Nesting.NestingObject anchor, int capacityX, int capacityY)
        {
            this.files = files;
            // Clearing first keeps list positions aligned with files when the new collection is
            // shorter than the old one.
            PicturesListBox.Items.Clear();
            foreach (IDPhotoFile file in files)
                PicturesListBox.Items.Add(System.IO.Path.GetFileName(file.FileName) + (anchor != null ? string.Format(" ({0} x {1})", capacityX, capacityY) : string.Empty));
        }

        /// <summary>
        /// Starts empty, so the range checks against files.Count hold before ReloadContent is first
        /// called.
        /// </summary>
        private IDPhotoClassCollection files = new IDPhotoClassCollection();
        #endregion
    }
}
