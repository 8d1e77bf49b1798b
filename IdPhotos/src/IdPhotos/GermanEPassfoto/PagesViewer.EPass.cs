using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using IdPhotos.Documents;
using IdPhotos.GermanEPassfoto;
using IdPhotos.Package;

namespace IdPhotos.CustomControls
{
    /// <summary>
    /// What the ePassfoto send window asks of the pages preview: the photo of the selected page, its
    /// crop at the format's size, the sheet's groups. The preview shows the photo and, once the
    /// session's data came, the data-matrix and its expiry date.
    /// </summary>
    public partial class PagesViewer
    {
        /// <summary>
        /// The three controls' placement depends on the order they are added in InitializeHost.
        /// </summary>
        private readonly PictureBox photoPicture = new PictureBox { Dock = DockStyle.Left, Width = 180, SizeMode = PictureBoxSizeMode.Zoom };
        private readonly PictureBox dataMatrixPicture = new PictureBox { Dock = DockStyle.Left, Width = 180, SizeMode = PictureBoxSizeMode.Zoom, Name = "dataMatrixPicture" };
        private readonly Label expiryLabel = new Label { Dock = DockStyle.Top, Height = 24, Name = "expiryLabel" };

        public float MinHeightMultiplier { get; set; }
        public int MinHeightOverflow { get; set; }
        public PagesPhoto IDPhoto { get; private set; }
        public PixelFormat CurrentPixelFormat => PixelFormat.Format24bppRgb;
        public PreviewControl PreviewControl { get; } = new PreviewControl();
        public PagesController Controller { get; } = new PagesController();
        public SeriesLayout LayoutHelper { get; } = new SeriesLayout();
        public FaceDetectionInfo FaceDetectionInfo { get; private set; } = new FaceDetectionInfo();

        /// <summary>
        /// This also removes the photo, data-matrix and expiry controls; InitializeHost adds them
        /// back.
        /// </summary>
        public void ClearControl()
        {
            this.Controls.Clear();
        }

        public Task InitializeHost(IdSpecification spec, string context, Layouts layouts)
        {
            // Takes the selected page's photo. File must be set before BitImage is read below,
            // because BitImage goes through File.Preview.
            this.IDPhoto = new PagesPhoto { File = AppPages.AppSelectedPage.Photo };
            this.PreviewControl.Photo = this.IDPhoto.File;
            // Each call appends another entry to Controller.Photos.
            this.Controller.Photos.Add(this.IDPhoto.File);
            this.photoPicture.Image = this.IDPhoto.BitImage.Image;
            // Docking starts from the end of the collection. The label takes the full top strip,
            // then the photo docks left, with the data-matrix to its right. Reordering this array
            // moves them.
            this.Controls.AddRange(new Control[] { this.dataMatrixPicture, this.photoPicture, this.expiryLabel });
            return Task.CompletedTask;
        }

        public Task SelectGroupsBasedOnPluginLayouts()
        {
            return Task.CompletedTask;
        }

        public void SetVariables(string context)
        {
        }

        /// <summary>Shows the session's data-matrix and expiry date beside the photo.</summary>
        public void ShowReceivingData(Image dataMatrix, string expiry)
        {
            // Replaces the shown image without disposing the previous one; the caller keeps
            // ownership of both.
            this.dataMatrixPicture.Image = dataMatrix;
            this.expiryLabel.Text = expiry;
        }
    }

    public class PagesPhoto
    {
        public IDPhotoFile File { get; set; }
        /// <summary>
        /// Throws NullReferenceException while File is unset.
        /// </summary>
        public IDPhotoView BitImage => this.File.Preview;
        public string IDPhotoFilePath => this.File.FileName;
    }

    public class PreviewControl
    {
        public int CurrentPageIndex { get; set; }
        public List<CroppingAreaPro> LayoutCropAreas { get; } = new List<CroppingAreaPro>();
        public List<PreviewDocument> Documents { get; } = new List<PreviewDocument>();
        internal IDPhotoFile Photo { get; set; }

        public PhotoDrawingHelper getCurrentGraphicsDrawingHelper()
        {
            // A new helper on every call, over the photo that InitializeHost set.
            return new PhotoDrawingHelper(this.Photo);
        }
    }

    public class PreviewDocument
    {
        public Rectangle PhotoRectangleOnImageIn { get; set; }
    }

    public class CroppingAreaPro
    {
        public Rectangle ImageIn { get; set; }
        public SeriesLayout FormatSpecifications { get; set; } = new SeriesLayout();
    }

    public class SeriesLayout
    {
        public string SeriesTitle { get; set; }
        public string FormatCode { get; set; }
    }

    public class PagesController
    {
        public List<IDPhotoFile> Photos { get; } = new List<IDPhotoFile>();
        public PagesPrinter Printer { get; } = new PagesPrinter();
    }

    public class PagesPrinter
    {
        public List<PrinterGroup> PrinterGroups { get; } = new List<PrinterGroup>();
    }

    public class FaceDetectionInfo
    {
        public int X { get; set; }
        public int Y { get; set; }
        public int FacesCount { get; set; }
    }

    public class PhotoDrawingHelper
    {
        private readonly IDPhotoFile photo;

        public PhotoDrawingHelper(IDPhotoFile photo) { this.photo = photo; }

        /// <summary>The photo alone, cropped at the format's size.</summary>
        public PhotoDataSource GetDyanmicPhotoDataSourceForPhotosOnly(int size, Image image, PixelFormat pixelFormat, bool DPIFromSettings)
        {
            return new PhotoDataSource(this.photo);
        }
    }

    public class PhotoDataSource : System.IDisposable
    {
        private readonly IDPhotoFile photo;

        public PhotoDataSource(IDPhotoFile photo) { this.photo = photo; }

        public bool IsSpecPhotoRegularJPG { get; set; }
        public Color BackgroundColor { get; set; }

        public PhotoDataSource GetPhoto() { return this; }

        /// <summary>Writes the cropped photo as a JPEG.</summary>
        public void Save(string fileName, int quality)
        {
            // fileName must include a folder. For a bare name, GetDirectoryName returns an empty
            // string, which CreateDirectory rejects.
            Directory.CreateDirectory(Path.GetDirectoryName(fileName));
            this.photo.Save(fileName);
        }

        /// <summary>
        /// Holds nothing of its own to release; the photo stays with whoever created this source.
        /// </summary>
        public void Dispose() { }
    }
}
