using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using MelnoLia.Units;

namespace IdPhotos.Nesting
{
    /// <summary>
    /// Page half of a layout template: the canvas (the page size), the resolution it is printed
    /// at, the page preview, and the boxes rebuilt from the box descriptions read from the file.
    /// </summary>
    public partial class NestingObject
    {
        private UnitSize canvasSize;
        private decimal printDPIResolution;
        private int assContentStackHeight;
        private Point workBenchOffset;

        /// <summary>The drawable page: the page size itself.</summary>
        [XmlIgnore]
        public UnitSize CanvasSize
        {
            get { return canvasSize.IsEmpty ? mySize : canvasSize; }
            set { canvasSize = value; }
        }

        [XmlElement("PrintDPIResolution")]
        public decimal PrintDPIResolution
        {
            get { return printDPIResolution; }
            set { printDPIResolution = value; }
        }

        /// <summary>How many copies of the box set the page stacks (at least one).</summary>
        [XmlElement("AssContentStackHeight")]
        public int AssContentStackHeight
        {
            get { return assContentStackHeight; }
            set { assContentStackHeight = value; }
        }

        /// <summary>Shift of the photos on the printer's page, in pixels at the print resolution.</summary>
        [XmlIgnore]
        public Point WorkBenchOffset
        {
            get { return workBenchOffset; }
            set { workBenchOffset = value; }
        }

        /// <summary>
        /// Prepares a template read from a file: the canvas from the page size, the print and
        /// preview resolutions, and the boxes from their descriptions.
        /// </summary>
        public void Initialize()
        {
            canvasSize = mySize;
            if (printDPIResolution <= 0)
                printDPIResolution = EnviromentValues.DefaultPrintDPIResolution;
            if (defaultPrintDPI <= 0)
                defaultPrintDPI = EnviromentValues.DefaultPrintDPIResolution;
            if (assContentStackHeight < 1)
                assContentStackHeight = 1;
            CalculateCurrentDPI(600);

            foreach (MainContent content in AllContents())
                content.Initialize(currentDPI);
        }

        private IEnumerable<MainContent> AllContents()
        {
            foreach (PhotoContent c in PhotoContentList) yield return c;
            foreach (TextContent c in TextContentList) yield return c;
            foreach (ImageContent c in ImageContentList) yield return c;
            foreach (SignatureContent c in SignatureContentList) yield return c;
            foreach (QRcodeContent c in QRcodeContentList) yield return c;
        }

        /// <summary>Boxes of one kind rebuilt from the descriptions the file held.</summary>
        private static List<T> RestoreContents<T>(List<IdPhotoData> dataList, Func<T> create, IdPhotoContentTypes type) where T : MainContent
        {
            List<T> result = new List<T>();
            if (dataList != null)
            {
                foreach (IdPhotoData data in dataList)
                {
                    T content = create();
                    data.ContentType = type;
                    content.Data = data;
                    result.Add(content);
                }
            }
            return result;
        }

        private List<PhotoContent> RestorePhotoContents()
        {
            return RestoreContents(photoContentDataList, () => new PhotoContent(null), IdPhotoContentTypes.photo);
        }

        private List<TextContent> RestoreTextContents()
        {
            return RestoreContents(textContentDataList, () => new TextContent(), IdPhotoContentTypes.text);
        }

        private List<ImageContent> RestoreImageContents()
        {
            return RestoreContents(imageContentDataList, () => new ImageContent(new Bitmap(1, 1)), IdPhotoContentTypes.image);
        }

        private List<SignatureContent> RestoreSignatureContents()
        {
            return RestoreContents(signatureContentDataList, () => new SignatureContent(), IdPhotoContentTypes.signature);
        }

        private List<QRcodeContent> RestoreQRcodeContents()
        {
            return RestoreContents(qrcodeContentDataList, () => new QRcodeContent(), IdPhotoContentTypes.qrcode);
        }

        /// <summary>
        /// Draws the page preview (white page, boxes at the preview resolution, the cut margin
        /// frame) and keeps it as the cached preview.
        /// </summary>
        private void DrawPreview(bool drawText)
        {
            Size size = CanvasSize.GetPixelSize(1, currentDPI).ToSize();
            Bitmap preview = new Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height));
            using (Graphics gr = Graphics.FromImage(preview))
            {
                gr.SmoothingMode = SmoothingMode.HighQuality;
                gr.Clear(Color.White);
                foreach (MainContent content in AllContents())
                    DrawPreview(gr, currentDPI, content.Data, drawText);
            }
            nestingPreviewWithoutText?.Dispose();
            nestingPreviewWithoutText = preview;
        }
    }
}
