using System;
using System.Text;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using MelnoLia.Units;
using IdPhotos.Documents;


namespace Documents.Lookup
{
    public static class CertificateTypeLookup
    {
        public static CertificateType ParseCertificateType(string tag)
        {
            CertificateType tempResult;
            string key = tag?.ToUpper();
            if(key=="DOK_PL_ICAO_PASSPORT"||key=="IDPP_FR_ICAO_PASSPORT"||key=="IDPP_EN_ICAO_PASSPORT"||key=="IDPP_DE_ICAO_PASSPORT"||key=="IDPE_EN_ICAO_PASSPORT"||key=="IDPP_NL_ICAO_PASSPORT"||key=="IDPP_FR_ICAO_PASSPORT_50X50"||key=="IDPP_EN_ICAO_PASSPORT_50X50"||key=="IDPP_DE_ICAO_PASSPORT_50X50"||key=="IDPE_EN_ICAO_PASSPORT_50X50"||key=="IDPP_NL_ICAO_PASSPORT_50X50")
            {
                return CertificateType.ICAO_PASSPORT;
            }
            if(key=="FR_EPHOTO_CERT")
            {
                return CertificateType.FR_EPHOTO;
            }
            if(key=="DOK_PL_SCS_CERT")
            {
                return CertificateType.SCS_GENERIC;
            }
            if(key=="UK_EPASSPORT_CERT")
            {
                return CertificateType.SCS_UK_EPASSPORT;
            }
            if(key=="DOK_PL_DOWOD_OSOBISTY")
            {
                return CertificateType.PL_DOWOD_OSOBISTY;
            }
            tempResult =CertificateType.NONE;
            return tempResult;
        }
    }
}

namespace Text.Formatting
{
    public static class TextExtensions
    {
        public static string FormatBulletText(this string text)
        {
            if (!text.Contains("*"))
            {
                return text;
            }
            var sb = new StringBuilder();
            var fields = text.Replace("\r\n", " \r\n").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var item in fields)
            {
                if (item.StartsWith("*")) // [*] <- nie drukowanie każdej gwiazdki oddzielonej spacją w tekście;
                {
                    continue;
                }
                if (item.StartsWith("\r\n*")) // [\r\n*] <- wymuszony przeskok do nowej linii;
                {
                    sb.AppendLine();
                    continue;
                }
                int starIndex = item.IndexOf("*", StringComparison.Ordinal);
                if (starIndex >= 1) // [gwiazdka na końcu wyrazu] <- wymuszenie kropki po wyrazie;
                {
                    sb.Append(string.Format("{0}. ", item.Remove(starIndex)));
                }
                else // [nie ma zadnej gwiazdki] <- normalny wyraz;
                {
                    sb.Append(string.Format("{0} ", item));
                }
            }
            return sb.ToString().TrimEnd();
        }
        /// <summary>
        /// Usuwa wszystkie gwiazdki z tekstu
        /// </summary>
        public static string StripAsterisks(this string text)
        {
            string result = text.Replace("*", string.Empty);
            return result;
        }
    }
}

namespace Signature.Views
{
    /// <summary>
    /// Provides a basic functionally, use <see cref="PhotoInfo"/> to set up data.
    /// </summary>
    public class SignatureContentView : ImageSelectionView
    {
        private float _fontSize; // Wielkosc czcionki do wyświetlenia;
        private System.ComponentModel.IContainer components;
        public SignatureContentView(Bitmap exampleImage)
            : base(exampleImage)
        {
            InitializeComponents();
            _fontSize = 16f;
            components = null;
        }
        private bool FitsInBounds(Graphics graphics, string text, System.Drawing.Font font, Rectangle rectangle)
        {
            SizeF size = graphics.MeasureString(text, font);

            bool result = (rectangle.Width > size.Width && rectangle.Height > size.Height);
            return result;
        }

        private System.Drawing.Font FindFittingFont(Graphics graphics, string text, Rectangle bounds)
        {
            do
            {
                var font = new System.Drawing.Font(FontCatalog.GetFamily("Tahoma"), _fontSize, FontStyle.Bold);
                if (FitsInBounds(graphics, text, font, bounds))
                {
                    return font;
                }
                _fontSize -= 0.50f;
            }
            while (_fontSize > 7f);

            return new System.Drawing.Font(FontCatalog.GetFamily("Tahoma"), _fontSize, FontStyle.Bold);
        }
        /// <summary>
        /// Wyznacza optymalną czcionkę aby dany wyraz mógł się zmieścić w ramce pusta;
        /// </summary>
        /// <param name="text">powinien być wyraz do umieszczenia w ramce</param>
        private System.Drawing.Font GetFittingFont(Graphics graphics, string text)
        {
            var rectangle = new Rectangle(0, 0, Width - 10, Height); // marginesy przez boki po 5 px;
            System.Drawing.Font font = FindFittingFont(graphics, text, rectangle);
            return font;
        }
        private Size ScaleToFit(Size maxSize, Size imageSize)
        {
            double ratio = Math.Min((double)maxSize.Width / imageSize.Width, (double)maxSize.Height / imageSize.Height);

            Size targetSize = new Size((int)(imageSize.Width * ratio), (int)(imageSize.Height * ratio));
            return targetSize;
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            _fontSize = 16f;
        }
        public override void UpdateData()
        {
            UpdatePhotoData();

            RebuildPreviewImage();

            Invalidate();
        }
        /// <summary>
        /// Ustawia zdjęcie <see cref="ImageSelectionView"/> nadrzędnej klasy
        /// </summary>
        protected void RebuildPreviewImage()
        {
            if (PhotoInfo != null)
            {
                var contentArea = PhotoInfo.GetContentArea();
                var r = PhotoInfo.GetMyRectangle();
                ImageArea = PhotoInfo.GetImageArea(); // powinien zawierać prawdziwy rozmiar w pikselach obszaru;
                Bitmap sourceImage;
                if (PhotoInfo.PreviewImage == null)
                {
                    sourceImage = (Bitmap)ExampleImage.Clone();
                }
                else
                {
                    sourceImage = (Bitmap)PhotoInfo.PreviewImage.GetPhoto().Clone();
                }

                Size sourceSize = PhotoInfo.PreviewImage == null ? Size : contentArea.Size;
                Size imageSize = PhotoInfo.PreviewImage == null ? ExampleImage.Size : ImageArea.Size;

                Size targetSize = ScaleToFit(sourceSize, imageSize);

                ImageArea = new Rectangle(0, 0, targetSize.Width, targetSize.Height);
                PreviewBitmap = new Bitmap(ImageArea.Width, ImageArea.Height);
                using (Graphics g = Graphics.FromImage(PreviewBitmap))
                {
                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
                    g.DrawImage(sourceImage, new Rectangle(0, 0, PreviewBitmap.Width, PreviewBitmap.Height));
                }
                PreviewLocation = new Point((r.Width - PreviewBitmap.Width) / 2, (r.Height - PreviewBitmap.Height) / 2);
            }
            else if (ExampleImage != null)
            {
                Size targetSize = ScaleToFit(Size, ExampleImage.Size);
                PreviewBitmap = new Bitmap(ExampleImage, targetSize);
                PreviewLocation = new Point((Width - PreviewBitmap.Width) / 2, (Height - PreviewBitmap.Height) / 2);
            }
        }
        protected override void DrawText(Graphics graphics, PreviewViewKind state, int width, int height)
        {
            if (state != PreviewViewKind.Focused)
            {
                var positionFont = new Font("Verdana", 7.5f, FontStyle.Bold);

                string tytulStr = $"({(int)PhotoInfo.MyPosition.X.Value},{(int)PhotoInfo.MyPosition.Y.Value}) {PhotoInfo.MyPosition.X.Unit}";
                graphics.DrawString(tytulStr, positionFont, Brushes.Black, 5f, 5f);
            }

            if (state != PreviewViewKind.Idle)
            {
                UnitSize myMaxSize = PhotoInfo.MySizeWithoutMargin;
                UnitSize convertedSize = myMaxSize.ConvertTo(Unit.SystemDefault);
                string tytulStr = $"max {convertedSize}";
                System.Drawing.Font titleFont = GetFittingFont(graphics, tytulStr);
                SizeF size = graphics.MeasureString(tytulStr, titleFont);

                int x1 = (int)((Width - size.Width) / 2.0f);
                int y1 = (int)((Height - size.Height) / 2.0f) + 17;

                if (Unit.SystemDefault.Kind == UnitKind.Inch)
                {
                    y1 -= (int)(size.Height / 4);
                }

                graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
                graphics.DrawString(tytulStr, titleFont, Brushes.Black, x1, y1);
                if (Unit.SystemDefault.Kind == UnitKind.Inch)
                {
                    int offset = (int)(size.Height * 1f);
                    myMaxSize = PhotoInfo.MySizeWithoutMargin;
                    convertedSize = myMaxSize.ConvertTo(Unit.Mm);
                    tytulStr = $"( {convertedSize.ToString("0.#")} )";

                    var font = new Font(titleFont.FontFamily, titleFont.Size * 0.7f, FontStyle.Bold);
                    size = graphics.MeasureString(tytulStr, font);

                    x1 = (int)((Width - size.Width) / 2.0f);
                    y1 = y1 + offset;

                    graphics.DrawString(tytulStr, font, Brushes.Black, x1, y1);
                }
            }
        }
        protected override Bitmap PrepareNotActiveView()
        {
            // Funkcja <PrepareNotActiveView> jest uwzględniana przy rysowaniu w oknie klasy;
            Bitmap result = base.PrepareNotActiveView();
            if (result == null) return null;
            using (var graphics = Graphics.FromImage(result))
            {
                if (Overlay == OverlayMode.Scaled)
                {
                    Draw(graphics);
                }

                // PhotoInfo.PreviewImage - pokazuje czy wczytano zdjecie do obsługi;
                if (PhotoInfo != null && PhotoInfo.PreviewImage == null)
                {
                    DrawText(graphics, Overlay == OverlayMode.Fixed ? PreviewViewKind.Focused : PreviewViewKind.Default,
                        result.Width, result.Height);
                }
            }
            return result;
        }
        protected override Bitmap PrepareLockedSelectedView()
        {
            Bitmap result = base.PrepareLockedSelectedView();
            if (result == null) return null;
            using (var graphics = Graphics.FromImage(result))
            {
                if (PhotoInfo != null && PhotoInfo.PreviewImage == null)
                {
                    DrawText(graphics, PreviewViewKind.Focused, result.Width, result.Height);
                }
            }
            return result;
        }
        protected override Bitmap PrepareFocusedView()
        {
            Bitmap result = base.PrepareFocusedView();
            if (result == null) return null;
            using (var graphics = Graphics.FromImage(result))
            {
                if (Overlay == OverlayMode.Scaled)
                {
                    Draw(graphics);
                }

                if (PhotoInfo != null && PhotoInfo.PreviewImage == null)
                {
                    DrawText(graphics, PreviewViewKind.Default, result.Width, result.Height);
                }
            }
            return result;
        }
        protected override Bitmap PrepareMoveView()
        {
            Bitmap result = base.PrepareMoveView();
            if (result == null) return null;
            using (var graphics = Graphics.FromImage(result))
            {
                if (Overlay == OverlayMode.Scaled)
                {
                    Draw(graphics);
                }
                if (PhotoInfo != null)
                {
                    DrawText(graphics, PreviewViewKind.Default, result.Width, result.Height);
                }
            }
            return result;
        }
        protected override Bitmap PrepareResizeView()
        {
            Bitmap result = base.PrepareResizeView();
            if (result == null) return null;
            using (var graphics = Graphics.FromImage(result))
            {
                if (Overlay == OverlayMode.Scaled)
                {
                    Draw(graphics);
                }
                if (PhotoInfo != null)
                {
                    DrawText(graphics, PreviewViewKind.Default, result.Width, result.Height);
                }
            }
            return result;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponents()
        {
            SuspendLayout();
            // 
            // SignatureContentView
            // 
            AllowDrop = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "SignatureContent";
            Size = new Size(264, 234);
            ResumeLayout(false);

        }
        #endregion
    }
}
