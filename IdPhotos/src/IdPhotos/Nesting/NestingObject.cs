/*
 * Models one printable page layout that holds photo, text, image, signature and QR code boxes,
 * saves and loads it as XML, and renders preview bitmaps of it. Each box kind is held twice: as a
 * run-time content list and as a list of IdPhotoData that the XML serializer reads and writes.
 * Once the boxes exist, the data-list getters rebuild from them. LoadFromFile reads a container
 * file, initializes every box at CurrentDPI and anchors folder-less paths to the file's folder,
 * and GenerateEmpty builds on it by resetting certificate, brand, version and language values.
 * Many methods log an exception and return a default, while SaveToFile, GenerateNewFileName and
 * LoadFromFile with suppresErrors false pass a failure on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using MelnoLia.Units;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Xml.Serialization;
using System.Linq;
using System.ComponentModel;
using IdPhotos.Documents;
using MelnoLia.Settings;
using Container = MelnoLia.Settings.Container;

namespace IdPhotos.Nesting
{
    [XmlRoot("IdPhotoNesting")]
    public partial class NestingObject : IComparable<NestingObject>, IEquatable<NestingObject>
    {
        /// <summary>
        /// Sum of the two PhotoPrintPage cut margins in the grid's default unit, set by the
        /// constructor; CompareTo, Equals and ToString all read it.
        /// </summary>
        private UnitValue cutMargin;
        /// <summary>
        /// Fallback for currentDPI when CalculateCurrentDPI gets a height outside 64 to 4048, so it
        /// has to be set before that call, as the constructor does.
        /// </summary>
        private Decimal defaultPrintDPI;
        private UnitSize mySize;

        private string nestingName;

        /// <summary>
        /// Run-time box lists. They are null after XML loading until the matching ...ContentList
        /// property restores them, and that also switches the matching data-list getter from the
        /// stored list to live data.
        /// </summary>
        private List<PhotoContent> photoContentList;
        /// <summary>
        /// Stored data lists filled through the setters during XML reading; a getter returns its
        /// stored list only while the matching content list is still null.
        /// </summary>
        private List<IdPhotoData> photoContentDataList;

        private List<TextContent> textContentList;
        private List<IdPhotoData> textContentDataList;
        private List<ImageContent> imageContentList;
        private List<IdPhotoData> imageContentDataList;
        private List<SignatureContent> signatureContentList;
        private List<IdPhotoData> signatureContentDataList;
        private List<QRcodeContent> qrcodeContentList;
        private List<IdPhotoData> qrcodeContentDataList;

        /// <summary>
        /// Cached preview; when it is set, GenerateNestingPreview hands out new bitmaps built from
        /// it.
        /// </summary>
        private System.Drawing.Bitmap nestingPreviewWithoutText;
        private bool showCutMargin;
        /// <summary>
        /// Resolution for initializing boxes and sizing previews; it keeps whatever
        /// CalculateCurrentDPI last set on this instance.
        /// </summary>
        private decimal currentDPI;
        /// <summary>
        /// File LoadFromFile read the page from; SaveToFile() writes back to it and
        /// GenerateNestingPreview derives the sibling file name from it.
        /// </summary>
        private string sourceFileName;
        private int posWeight;
        private string complianceCertificateID;
        private string programBrand;
        private string language;
        private CertificateType certificateType;
        private int developerVersion;
        private int userVersion;
        private string associatedPrinter;
        private string associatedPaper;
        private string groupName;
        private bool isDeleted;
        private string pageBkMinFile;
        private string pageBkFile;
        private bool retainBkOrginalSize;
        private string candidatePageBkMinPath;
        private string candidatePageBkPath;
        private string deletedPageBkMinPath;
        private string deletedPageBkPath;
        private Bitmap pageBkMinBitmap;

        #region Constructors


        /// <summary> 
        /// Constructor. 
        /// </summary> 
        public NestingObject(UnitSize _mySize, string _groupName, string assPrinter, string assPaper)
        {
            language = LanguageUtil.CurrentTwoLetterCode;

            IsDeleted = false;
            mySize = (UnitSize)(_mySize.Clone());

            AssociatedPrinter = assPrinter;
            AssociatedPaper = assPaper;

            // Random name from Path.GetRandomFileName; IdentityName shows it without its
            // extension.
            nestingName = Path.GetRandomFileName();
            defaultPrintDPI = EnviromentValues.DefaultPrintDPIResolution;
            AssContentStackHeight = 1;
            PrintDPIResolution = 300;

            photoContentList = new List<PhotoContent>();
            textContentList = new List<TextContent>();
            imageContentList = new List<ImageContent>();
            signatureContentList = new List<SignatureContent>();
            qrcodeContentList = new List<QRcodeContent>();

            photoContentDataList = new List<IdPhotoData>();
            textContentDataList = new List<IdPhotoData>();
            imageContentDataList = new List<IdPhotoData>();
            signatureContentDataList = new List<IdPhotoData>();
            qrcodeContentDataList = new List<IdPhotoData>();

            nestingPreviewWithoutText = null;

            cutMargin = new UnitValue(PhotoPrintPage.CutMarginFirst.Value + PhotoPrintPage.CutMarginSecond.Value, GridMgr.DefaultUnit);

            showCutMargin = true;
            CertificateType = CertificateType.NoCertificate;

            ProgramBrand = PhotoProject.DefaultProgramBrand;

            // Runs after defaultPrintDPI is set, since heights outside 64 to 4048 fall back to it;
            // 600 lies inside that range, so the DPI is taken from the canvas height.
            CalculateCurrentDPI(600);

            GroupName = _groupName;
        }

        /// <summary>
        /// Parameterless form for the serializer. It leaves every list null, and the content-list
        /// properties and data-list getters use that null to tell a freshly read object apart.
        /// </summary>
        public NestingObject() { }

        #endregion

        /// <summary>
        /// With a cached preview, returns a new bitmap built from it. With no cache and drawText
        /// false, it returns the empty cache, which is null. With no cache and drawText true, it
        /// deserializes the file next to SourceFileName that carries the nesting extension and
        /// returns a new bitmap of that object's own preview. Any failure there is logged and null
        /// is returned.
        /// </summary>
        public Bitmap GenerateNestingPreview(bool drawText)
        {
            Bitmap result = null;

            if (nestingPreviewWithoutText != null)
            {
                result = new Bitmap(nestingPreviewWithoutText);
            }
            else
            {
                if (!drawText)
                {
                    result = nestingPreviewWithoutText;
                }
                else
                {
                    // Path.ChangeExtension swaps the extension of SourceFileName for the nesting
                    // extension and keeps the folder and base name.
                    string fileName = Path.ChangeExtension(sourceFileName, EnviromentValues.NestingExtension);

                    try
                    {
                        NestingObject nst = (NestingObject)SerializerHelper.DeserializeAnyTypeObjectFromFile(fileName, typeof(NestingObject));

                        result = new Bitmap(nst.GenerateNestingPreview(drawText));
                    }
                    catch (Exception ex)
                    {
                        Logger.Warn(ex.ToString() + "\n" + ex.StackTrace);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Fits the page's pixel size at currentDPI into maxSize through CalcZoomPreviewParams,
        /// resizes the preview with bicubic interpolation and keeps the preview's resolution.
        /// Example: a page of 800x400 pixels and maxSize 200x200 scale by min(0.25, 0.5) = 0.25,
        /// giving 200x100. Any exception, such as one caused by a null preview, is logged and null
        /// is returned.
        /// </summary>
        public Bitmap GenerateNestingPreview(Size maxSize, bool drawText)
        {
            Bitmap result = null;

            try
            {
                Size photoSize = MySize.GetPixelSize(1, currentDPI).ToSize();

                Size resulSize = CalcZoomPreviewParams(maxSize, photoSize);

                Bitmap preview = GenerateNestingPreview(drawText);
                Bitmap zommimg = MelnoLia.Utils.ImageUtils.ResizeImageToBitmap(preview, resulSize.Width, resulSize.Height, InterpolationMode.HighQualityBicubic);
                zommimg.SetResolution(preview.HorizontalResolution, preview.VerticalResolution);
                result = zommimg;
            }
            catch (Exception ex)
            {
                Logger.Warn(ex.ToString() + "\n" + ex.StackTrace);
            }

            return result;
        }

        /// <summary>
        /// Calculate the size of the image proportional to the given side.
        /// </summary>
        public static void CalcPropSize(Size containerSize, Size mainImageSize,
                                                                 out Size resizeToSize, out bool needRotationAfterResize)
        {
            resizeToSize = Size.Empty;
            needRotationAfterResize = false;

            try
            {
                // Takes the smaller of the two ratios so that both sides fit, and floors each
                // side. Example: container 200x150 and image 400x200 give ratios 0.5 and 0.75, so
                // 0.5 is used and the result is 200x100. A zero or negative image side leaves
                // resizeToSize empty, and needRotationAfterResize stays false on every path.
                if ((mainImageSize.Width > 0) && (mainImageSize.Height > 0))
                {
                    double percentWidth = containerSize.Width / (double)mainImageSize.Width;
                    double percentHeight = containerSize.Height / (double)mainImageSize.Height;
                    double percent = percentHeight < percentWidth ? percentHeight : percentWidth;

                    resizeToSize = new Size((int)Math.Floor(mainImageSize.Width * percent), (int)Math.Floor(mainImageSize.Height * percent));
                }
            }
            catch (Exception ex)
            {
                Logger.Warn(ex.ToString() + "\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Measures the bounds of the whole text as laid out inside myArea and reports whether they
        /// fit its width and height. If measuring throws, the result stays true, so a failure
        /// counts as a fit.
        /// </summary>
        private static bool IsTextInside(Graphics gr, string text, Font font, Rectangle myArea)
        {
            bool result = true;

            try
            {
                StringFormat format = new StringFormat();
                RectangleF rectangle = new RectangleF(myArea.X, myArea.Y, myArea.Width, myArea.Height);

                CharacterRange[] ranges = { new CharacterRange(0, text.Length) };
                System.Drawing.Region[] regions = new System.Drawing.Region[1];

                format.SetMeasurableCharacterRanges(ranges);

                regions = gr.MeasureCharacterRanges(text, font, rectangle, format);
                rectangle = regions[0].GetBounds(gr);

                result = (rectangle.Width <= myArea.Width) && (rectangle.Height <= myArea.Height);
            }
            catch(Exception ex) 
            {
                Logger.Warn(ex.ToString() + "\n" + ex.StackTrace);
            }

            return result;
        }

        /// <summary>
        /// Starts at 1pt Calibri Bold and grows in 1pt steps while the text fits, up to the area's
        /// height in points (no taller size fits), then keeps the last size that fit (at least
        /// 1pt). Empty or null text is measured as "A". Returns null if font creation or
        /// measuring throws.
        /// </summary>
        private Font GetFont(Graphics gr, string text, Rectangle area)
        {
            Font result = null;

            try
            {
                float fontSize = 1f;

                if (text == null || text == String.Empty)
                    text = "A";

                result = new Font("Calibri", fontSize, FontStyle.Bold);


                // Example: if 12pt fits and 13pt does not, the loop stops at 13 and the line after
                // it builds 12pt. Because IsTextInside answers true when measuring fails, such a
                // failure keeps the font growing until the height bound stops it.
                while (fontSize < area.Height && IsTextInside(gr, text, result, area))
                {
                    fontSize += 1f;
                    result = new Font("Calibri", fontSize, FontStyle.Bold);
                }

                result = new Font("Calibri", Math.Max(1f, fontSize - 1f), FontStyle.Bold);
            }
            catch (Exception ex)
            {
                Logger.Warn(ex.ToString() + "\n" + ex.StackTrace);
            }

            return result;
        }

        /// <summary>
        /// Falls back to 200x150 when CalcPropSize yields an empty size, for example for a zero
        /// page side, then clamps each side to the container. A 100x100 container turns that
        /// fallback into 100x100.
        /// </summary>
        private Size CalcZoomPreviewParams(Size containerSize, Size photoSize)
        {
            bool rot;
            Size result = Size.Empty;

            try
            {
                CalcPropSize(containerSize, photoSize, out result, out rot);

                if (result == null || result == Size.Empty)
                {
                    result = new Size(200, 150);
                }

                if (result.Width > containerSize.Width)
                    result.Width = containerSize.Width;

                if (result.Height > containerSize.Height)
                    result.Height = containerSize.Height;
            }
            catch (Exception ex)
            {
                Logger.Warn(ex.ToString() + "\n" + ex.StackTrace);
            }

            return result;
        }

        /// <summary>
        /// Draws only the box kind named by idpData.ContentType, using pixel rectangles at drawDPI.
        /// A box is drawn when its Data matches idpData under == and that data's RootGUID equals
        /// idpData.GUID. Photos with a default picture and all signatures are drawn as solid
        /// placeholder fills; other photos, images and QR codes are drawn from their preview
        /// images. The whole switch shares one try, so an exception in one box skips the boxes
        /// after it and is only logged.
        /// </summary>
        private void DrawPreview(Graphics gr, decimal drawDPI, IdPhotoData idpData, bool drawText)
        {
            try
            {
                switch (idpData.ContentType)
                {
                    case IdPhotoContentTypes.photo:

                        foreach (PhotoContent photoContent in PhotoContentList)
                            if (photoContent.Data == idpData && photoContent.Data.RootGUID == idpData.GUID)
                            {
                                if (photoContent.Data.IsDefaultPicture)
                                    gr.FillRectangle(new SolidBrush(MelnoLia.Utils.LookUpColor.reticule), photoContent.GetRealUnitRectangle(drawDPI).ToRectangle());
                                else
                                    gr.DrawImage(photoContent.PreviewImage, photoContent.GetRealUnitRectangle(drawDPI).ToRectangle());
                            }

                        break;
                    case IdPhotoContentTypes.image:
                        foreach (ImageContent imgContent in ImageContentList)
                            if (imgContent.Data == idpData && imgContent.Data.RootGUID == idpData.GUID)
                            {
                                gr.DrawImage(imgContent.PreviewImage, imgContent.GetRealUnitRectangle(drawDPI).ToRectangle());
                            }

                        break;
                    case IdPhotoContentTypes.text:
                        foreach (TextContent txtContent in TextContentList)
                            if (txtContent.Data == idpData && txtContent.Data.RootGUID == idpData.GUID)
                            {
                                // Text boxes get a white background and a one-pixel black frame.
                                // The frame is shrunk by one pixel because GDI+ draws an outline
                                // one pixel wider and taller than the rectangle's size, which
                                // would otherwise spill past the box.
                                gr.FillRectangle(new SolidBrush(Color.White), txtContent.GetRealUnitRectangle(drawDPI).ToRectangle());

                                Rectangle rect = txtContent.GetRealUnitRectangle(drawDPI).ToRectangle();
                                rect.Width--;
                                rect.Height--;
                                gr.DrawRectangle(new Pen(Color.Black, 1f), rect);

                                if (drawText)
                                {
                                    // Empty text is drawn as a single space, and GetFont sizes the
                                    // font for that space.
                                    string text = string.IsNullOrEmpty(txtContent.Text) ? " " : txtContent.Text;

                                    Font tmp = GetFont(gr, text, txtContent.GetRealUnitRectangle(drawDPI).ToRectangle());
                                    
                                    var foreColor = MelnoLia.Utils.ImageUtils.GetColorHtmlTranslated(txtContent.FontColor);
                                    gr.DrawString(text, tmp, new SolidBrush(foreColor), txtContent.GetRealUnitRectangle(drawDPI).ToRectangle());

                                    // draw QR code preview
                                    if (text.StartsWith(IdPhotosConstants.QR_CODE_IMAGE_MARKER))
                                    {

                                        // Text that starts with the QR marker is first drawn as
                                        // text, then covered with white and replaced by a QR
                                        // image. The QR image is built from the text with every
                                        // occurrence of the marker removed, and when no image
                                        // comes back the box stays white.
                                        var clearText = text.Replace(IdPhotosConstants.QR_CODE_IMAGE_MARKER, "");
                                        var size = txtContent.GetRealUnitSize(drawDPI);

                                        var qrTarget = txtContent.GetRealUnitRectangle(drawDPI).ToRectangle();

                                        decimal canvasWidth = CanvasSize.Width.GetPixelValue(drawDPI);
                                        decimal photoWidth = MySize.Width.GetPixelValue(drawDPI);

                                        // The scale is a fixed constant times photoWidth /
                                        // canvasWidth, so a larger photoWidth relative to
                                        // canvasWidth gives a smaller scaledSize for the QR
                                        // generator. Doubling photoWidth at the same canvas width
                                        // halves the scaled size.
                                        var scale = 72m / 4.16666661m * photoWidth / canvasWidth / 2.3622047493100504m;


                                        var scaledSize = new SizeF((float)(size.Width / scale), (float)(size.Height / scale));
                                        var qrPreview = PhotoMarkGenerationControl.GenerateQRCodePreview(scaledSize, clearText, true);

                                        gr.FillRectangle(new SolidBrush(Color.White), qrTarget);

                                        if (qrPreview != null)
                                        {
                                            gr.DrawImage(qrPreview, qrTarget);
                                        }
                                    }
                                }
                            }

                        break;
                    case IdPhotoContentTypes.signature:
                        foreach (SignatureContent signContent in SignatureContentList)
                            if (signContent.Data == idpData && signContent.Data.RootGUID == idpData.GUID)
                            {
                                gr.FillRectangle(new SolidBrush(MelnoLia.Utils.LookUpColor.signature), signContent.GetRealUnitRectangle(drawDPI).ToRectangle());
                            }

                        break;

                    case IdPhotoContentTypes.qrcode:
                        foreach (QRcodeContent qrcodeContent in QRcodeContentList)
                            if (qrcodeContent.Data == idpData && qrcodeContent.Data.RootGUID == idpData.GUID)
                            {
                                gr.DrawImage(qrcodeContent.PreviewImage, qrcodeContent.GetRealUnitRectangle(drawDPI).ToRectangle());
                            }

                        break;

                }
            }
            catch (Exception ex)
            {
                Logger.Warn(ex.ToString() + "\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Generates file name consisting of 32 characters [a-z][0-9] plus extention suffix.
        /// </summary>
        /// <param name="path">The content of parameter is not utilized now.</param>
        /// <param name="baseFileName">The content of parameter is not utilized now.</param>
        /// <param name="ext"></param>
        /// <param name="pref">The prefix to differ similar groups of files</param>
        /// <returns></returns>
        public static string GenerateNewFileName(string path, string baseFileName, string ext, string pref)
        {
            const int maxLength = 32;
            const int minDigit = 48;  // digit min value is 48
            const int maxDigit = 57;  // digit max value is 57
            const int minChar = 97;   // char min value is 97
            const int maxChar = 122;  // char max value is 122

            bool digitOrChar;  // If true - generate digit, else - char
            int randomCode;

            try
            {
                string fileName = pref;
                // Each attempt builds pref plus 32 characters, and each character is a coin flip
                // between a digit and a lowercase letter, so digits fill about half the name. The
                // name is resolved against pref, which may hold a folder. Example: pref "nst" and
                // ext ".png" give nst, then 32 such characters, then .png.
                while (true)
                {
                    fileName = pref;
                    for (int i = 0; i < maxLength; i++)
                    {
                        digitOrChar = Convert.ToBoolean(GlobalRandom.Next(2));
                        if (digitOrChar)
                        {
                            randomCode = GlobalRandom.Next(minDigit, maxDigit + 1);
                            fileName = fileName + (char)randomCode;
                        }
                        else
                        {
                            randomCode = GlobalRandom.Next(minChar, maxChar + 1);
                            fileName = fileName + (char)randomCode;
                        }
                    } // for

                    // Creating and closing an empty file reserves the name so that a later call
                    // cannot pick it; the loop repeats only while the built name already exists.
                    if (!File.Exists(fileName + ext))
                    {
                        File.Create(fileName + ext).Dispose();
                        break;
                    }

                } // while

                return fileName + ext;

            } // try
            catch (Exception ex)
            {
                // Any failure, such as a missing folder in pref, is rethrown as a new Exception
                // that carries only the original message.
                throw new Exception("Error in function GenerateNewFileName. Exception: " + ex.Message);
            }
        }

        /// <summary>
        /// Attaches a new IdPhotoData to the content according to its box type. The content is not
        /// put into any list here, and a content of any other type is left unchanged.
        /// </summary>
        public void AddNewContent(object content)
        {
            try
            {
                IdPhotoData iddata;

                if (content is PhotoContent)
                {
                    iddata = new IdPhotoData();
                    ((PhotoContent)content).Data = iddata;
                }


                if (content is TextContent)
                {
                    iddata = new IdPhotoData();
                    ((TextContent)content).Data = iddata;
                }

                if (content is ImageContent)
                {
                    iddata = new IdPhotoData();
                    ((ImageContent)content).Data = iddata;
                }

                if (content is SignatureContent)
                {
                    iddata = new IdPhotoData();
                    ((SignatureContent)content).Data = iddata;
                }

                if (content is QRcodeContent)
                {
                    iddata = new IdPhotoData();
                    ((QRcodeContent)content).Data = iddata;
                }
            }
            catch (Exception ex) {
                Logger.Warn(ex.ToString() + "\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Works like the one-argument form, but the new data's RootGUID is set to pData.GUID,
        /// which links the box to pData. A null pData throws before Data is assigned, so the
        /// content keeps its old data and the error is only logged.
        /// </summary>
        public void AddNewContent(object content, IdPhotoData pData)
        {
            try
            {
                IdPhotoData iddata;

                if (content is PhotoContent)
                {
                    iddata = new IdPhotoData();
                    iddata.RootGUID = pData.GUID;

                    ((PhotoContent)content).Data = iddata;
                }


                if (content is TextContent)
                {
                    iddata = new IdPhotoData();
                    iddata.RootGUID = pData.GUID;

                    ((TextContent)content).Data = iddata;
                }

                if (content is ImageContent)
                {
                    iddata = new IdPhotoData();
                    iddata.RootGUID = pData.GUID;

                    ((ImageContent)content).Data = iddata;
                }

                if (content is SignatureContent)
                {
                    iddata = new IdPhotoData();
                    iddata.RootGUID = pData.GUID;

                    ((SignatureContent)content).Data = iddata;
                }

                if (content is QRcodeContent)
                {
                    iddata = new IdPhotoData();
                    iddata.RootGUID = pData.GUID;

                    ((QRcodeContent)content).Data = iddata;
                }
            }
            catch (Exception ex)
            {
                Logger.Warn(ex.ToString() + "\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Removes the box from its list and reads the RootGUID of its data. DrawPreview(true)
        /// follows when that RootGUID is anything but the empty string, and null counts as
        /// non-empty here. Other object types remove nothing and skip the redraw. A box whose Data
        /// is null throws after it has been removed, and the error is logged.
        /// </summary>
        public void RemoveContent(object pContent)
        {
            try
            {
                string RootGUID = "";

                if (pContent is PhotoContent)
                {
                    PhotoContent CurrentContent = (PhotoContent)pContent;
                    PhotoContentList.Remove(CurrentContent);
                    RootGUID = CurrentContent.Data.RootGUID;
                }

                if (pContent is TextContent)
                {
                    TextContent CurrentContent = (TextContent)pContent;
                    TextContentList.Remove(CurrentContent);
                    RootGUID = CurrentContent.Data.RootGUID;
                }

                if (pContent is ImageContent)
                {
                    ImageContent CurrentContent = (ImageContent)pContent;
                    ImageContentList.Remove(CurrentContent);
                    RootGUID = CurrentContent.Data.RootGUID;
                }

                if (pContent is SignatureContent)
                {
                    SignatureContent CurrentContent = (SignatureContent)pContent;
                    SignatureContentList.Remove(CurrentContent);
                    RootGUID = CurrentContent.Data.RootGUID;
                }

                if (pContent is QRcodeContent)
                {
                    QRcodeContent CurrentContent = (QRcodeContent)pContent;
                    QRcodeContentList.Remove(CurrentContent);
                    RootGUID = CurrentContent.Data.RootGUID;
                }

                if (RootGUID != "")
                    DrawPreview(true);
            }
            catch (Exception ex) {
                Logger.Warn(ex.ToString() + "\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Handles text boxes only. The box's own text is emptied, and when its RootGUID equals the
        /// shared-object GUID, the text of every text box in TextContentList is emptied as well,
        /// whether shared or not.
        /// </summary>
        public void ClearContent(object pContent)
        {
            try
            {
                if (pContent is TextContent)
                {
                    TextContent tc = (TextContent)pContent;

                    tc.Data.Text = "";
                    if(tc.Data.RootGUID == IdPhotosConstants.SharedObjectGuid)
                    {
                        foreach(TextContent tcCurrent in TextContentList)
                        {
                            tcCurrent.Data.Text = "";
                        }
                    }
                }
            }
            catch (Exception ex) {
                Logger.Warn(ex.ToString() + "\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Heights outside 64 to 4048 fall back to defaultPrintDPI; otherwise the DPI is height *
        /// 100 divided by the canvas height value. Example: height 600 with a canvas height value
        /// of 100 gives 600. A zero canvas height throws, the error is logged, and currentDPI keeps
        /// its previous value.
        /// </summary>
        public void CalculateCurrentDPI(int height)
        {
            try
            {
                if (height < 64 || height > 4048)
                    currentDPI = defaultPrintDPI;
                else
                    currentDPI = ((decimal)height * 100m) / canvasSize.Height.Value;
            }
            catch (Exception ex)
            {
                Logger.Warn(ex.ToString() + "\n" + ex.StackTrace);
            }
        }

        public void SaveToFile(string fileName)
        {
            // Preview is refreshed before saving. The container setup below runs outside the try,
            // so its failures reach the caller; Save errors are logged and then rethrown.
            GenerateNestingPreview(true);

            // The "Nesting" key and both assembly references must match what LoadFromFile uses, or
            // the saved container cannot be read back.
            Container elements = new Container(new ContainerSettings());
            elements.Settings.ReferencedAssemblies.Add("System.Drawing.dll");
            elements.Settings.ReferencedAssemblies.Add("MelnoLia.Units.dll");
            elements.Put("Nesting", this, "Nesting");

            try
            {
                elements.Save(fileName);
            }
            catch (Exception ex)
            {
                Logger.Warn(ex.ToString() + "\n" + ex.StackTrace);
                throw;
            }
        }

        /// <summary>
        /// Writes back to SourceFileName, which LoadFromFile sets.
        /// </summary>
        public void SaveToFile()
        {
            SaveToFile(SourceFileName);
        }

        /// <summary>
        /// Serializes with XmlSerializer directly, without the container that SaveToFile uses, so
        /// the output is plain IdPhotoNesting XML. On failure the error is logged and an empty
        /// string is returned.
        /// </summary>
        public string SaveToString()
        {
            string result = "";

            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(NestingObject));
                using (StringWriter writer = new StringWriter())
                {
                    serializer.Serialize(writer, this);
                    result = writer.ToString();
                }
            }
            catch (Exception ex)
            {
                Logger.Warn(ex.ToString() + "\n" + ex.StackTrace);
            }

            return result;
        }

        /// <summary>
        /// Reads the container, takes its "Nesting" object, records fileName as the source and
        /// initializes every box at CurrentDPI. Reading PhotoContentList and the other content
        /// lists here is what restores the boxes from the serialized data. Errors in the main part
        /// are logged. With suppresErrors false they are rethrown wrapped; otherwise result is
        /// returned, which is null if reading failed but already set if a later step failed.
        /// </summary>
        public static NestingObject LoadFromFile(string fileName, bool suppresErrors = true)
        {
            Console.WriteLine($"[NestingObject] [LoadFromFile] Start");


            NestingObject result = null;
            NestingObject tmp;
            string[] files;

            try
            {
                object obj;

                // The file is opened read-only, and others may still read it while it is being
                // loaded.
                using (Stream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    Container container = new Container(new ContainerSettings());
                    container.Settings.ReferencedAssemblies.Add("System.Drawing.dll");
                    container.Settings.ReferencedAssemblies.Add("MelnoLia.Units.dll");
                    container.Load(stream);

                    obj = container.Get<NestingObject>("Nesting");
                }

                tmp = (NestingObject)obj;

                result = tmp;
                // SourceFileName is the file the page was loaded from.
                result.sourceFileName = fileName;

                foreach (PhotoContent pc in result.PhotoContentList)
                {
                    pc.Initialize(result.CurrentDPI);

                    // A data path without a folder part is taken as relative to the loaded file.
                    // Example: fileName folder\page.xml and path p1.jpg become folder\p1.jpg. Text
                    // and QR boxes get no path handling.
                    if (Path.GetDirectoryName(pc.Data.Path) == "")
                    {
                        pc.Data.Path = Path.GetDirectoryName(fileName) + System.IO.Path.DirectorySeparatorChar + Path.GetFileName(pc.Data.Path);
                    }
                }

                foreach (TextContent tc in result.TextContentList)
                {
                    tc.Initialize(result.CurrentDPI);
                }

                foreach (ImageContent ic in result.ImageContentList)
                {
                    ic.Initialize(result.CurrentDPI);
                    if (Path.GetDirectoryName(ic.Data.Path) == "")
                    {
                        ic.Data.Path = Path.GetDirectoryName(fileName) + System.IO.Path.DirectorySeparatorChar + Path.GetFileName(ic.Data.Path);
                    }
                }

                foreach (SignatureContent sc in result.SignatureContentList)
                {
                    sc.Initialize(result.CurrentDPI);
                    if (Path.GetDirectoryName(sc.Data.Path) == "")
                    {
                        sc.Data.Path = Path.GetDirectoryName(fileName) + System.IO.Path.DirectorySeparatorChar + Path.GetFileName(sc.Data.Path);
                    }
                }

                foreach (QRcodeContent qc in result.QRcodeContentList)
                {
                    qc.Initialize(result.CurrentDPI);
                }

                if (result != null)
                {
                    try
                    {
                        // Every .xml file in the same folder, including the one just read, is
                        // loaded as a container, and its boxes are initialized at that object's
                        // own CurrentDPI, with folder-less paths anchored to fileName's folder. A
                        // failure in any of these files ends the scan and is logged, and result
                        // stays as it was.
                        files = Directory.GetFiles(Path.GetDirectoryName(fileName), "*.xml");

                        foreach (string s in files)
                        {
                            Console.WriteLine(s);
                            using (Stream stream = new FileStream(s, FileMode.Open, FileAccess.Read, FileShare.Read))
                            {
                                Container container = new Container(new ContainerSettings());
                                container.Settings.ReferencedAssemblies.Add("System.Drawing.dll");
                                container.Settings.ReferencedAssemblies.Add("MelnoLia.Units.dll");
                                container.Load(stream);

                                Object fileObj = container.Get<NestingObject>("Nesting");

                                tmp = (NestingObject)fileObj;
                                // Another XML file of the folder (a group file) holds no page.
                                if (tmp == null)
                                    continue;

                                foreach (PhotoContent pc in tmp.PhotoContentList)
                                {
                                    pc.Initialize(tmp.CurrentDPI);

                                    if (Path.GetDirectoryName(pc.Data.Path) == "")
                                    {
                                        pc.Data.Path = Path.GetDirectoryName(fileName) + System.IO.Path.DirectorySeparatorChar + Path.GetFileName(pc.Data.Path);
                                    }
                                }

                                foreach (TextContent tc in tmp.TextContentList)
                                {
                                    tc.Initialize(tmp.CurrentDPI);
                                }

                                foreach (ImageContent ic in tmp.ImageContentList)
                                {
                                    ic.Initialize(tmp.CurrentDPI);
                                    if (Path.GetDirectoryName(ic.Data.Path) == "")
                                    {
                                        ic.Data.Path = Path.GetDirectoryName(fileName) + System.IO.Path.DirectorySeparatorChar + Path.GetFileName(ic.Data.Path);
                                    }
                                }

                                foreach (SignatureContent sc in tmp.SignatureContentList)
                                {
                                    sc.Initialize(tmp.CurrentDPI);
                                    if (Path.GetDirectoryName(sc.Data.Path) == "")
                                    {
                                        sc.Data.Path = Path.GetDirectoryName(fileName) + System.IO.Path.DirectorySeparatorChar + Path.GetFileName(sc.Data.Path);
                                    }
                                }

                                foreach (QRcodeContent qc in tmp.QRcodeContentList)
                                {
                                    qc.Initialize(tmp.CurrentDPI);
                                }
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine($"[NestingObject] [LoadFromFile] Exception: {ex.ToString()}");
                        Logger.Error($"[NestingObject] [LoadFromFile] Exception: {ex.ToString()}");
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine($"[NestingObject] [LoadFromFile] Error in function LoadFromFile. Exception: File cannot be opened");
                Logger.Error($"[NestingObject] [LoadFromFile] Error in function LoadFromFile. Exception: {ex.ToString()}" + "\n" + ex.StackTrace);

                if (!suppresErrors)
                    throw new Exception("Error in function LoadFromFile. Exception: File cannot be opened", ex);
            }

            Console.WriteLine($"[NestingObject] [LoadFromFile] End");

            return result;
        }

        /// <summary>
        /// Loads fileName with errors suppressed and rebuilds each box's RootGUID link. It then
        /// resets certificate type, brand, versions and the deleted flag, runs Initialize and picks
        /// a language. If anything throws, including on a null result from LoadFromFile, the error
        /// is logged and null is returned.
        /// </summary>
        public static NestingObject GenerateEmpty(string fileName, UnitSize mySize, string groupName, string printer, string paper)
        {
            NestingObject result = null;
            try
            {
                Console.WriteLine($"[NestingObject] [GenerateEmpty] Loading from file {fileName}");

                result = LoadFromFile(fileName);


                Console.WriteLine($"[NestingObject] [GenerateEmpty] Loading Done");


                // Once the lists are restored, these pairs come from the boxes' own data objects.
                // ToList captures them before the loop blanks RootGUID; a lazy Select would read
                // the blanked value of the same object. A box whose GUID is not in the snapshot
                // ends with an empty RootGUID, and with duplicate GUIDs the last match wins.
                var photoLinks = result.PhotoContentDataList.Select(d => new { d.GUID, d.RootGUID }).ToList();
                foreach (PhotoContent c in result.PhotoContentList)
                {
                    c.Data.RootGUID = "";
                    foreach (var item in photoLinks)
                    {
                        if (c.Data.GUID== item.GUID) 
                        {
                            c.Data.RootGUID = item.RootGUID;
                        } 
                    }
                }

                var textLinks = result.TextContentDataList.Select(d => new { d.GUID, d.RootGUID }).ToList();
                foreach (TextContent c in result.TextContentList)
                {
                    c.Data.RootGUID = "";
                    foreach (var item in textLinks)
                    {
                        if (c.Data.GUID == item.GUID)
                        {
                            c.Data.RootGUID = item.RootGUID;
                        }
                    }
                }

                var imageLinks = result.ImageContentDataList.Select(d => new { d.GUID, d.RootGUID }).ToList();
                foreach (ImageContent c in result.ImageContentList)
                {
                    c.Data.RootGUID = "";
                    foreach (var item in imageLinks)
                    {
                        if (c.Data.GUID == item.GUID)
                        {
                            c.Data.RootGUID = item.RootGUID;
                        }
                    }
                }

                var signatureLinks = result.SignatureContentDataList.Select(d => new { d.GUID, d.RootGUID }).ToList();
                foreach (SignatureContent c in result.SignatureContentList)
                {
                    c.Data.RootGUID = "";
                    foreach (var item in signatureLinks)
                    {
                        if (c.Data.GUID == item.GUID)
                        {
                            c.Data.RootGUID = item.RootGUID;
                        }
                    }
                }

                var qrcodeLinks = result.QRCodeContentDataList.Select(d => new { d.GUID, d.RootGUID }).ToList();
                foreach (QRcodeContent c in result.QRcodeContentList)
                {
                    c.Data.RootGUID = "";
                    foreach (var item in qrcodeLinks)
                    {
                        if (c.Data.GUID == item.GUID)
                        {
                            c.Data.RootGUID = item.RootGUID;
                        }
                    }
                }

                result.CertificateType = IdPhotos.Documents.CertificateType.NoCertificate;
                result.ProgramBrand = PhotoProject.DefaultProgramBrand;

                // With both versions at 0, IsTemperedByUser reads false.
                result.DeveloperVersion = 0;
                result.UserVersion = 0;
                result.IsDeleted = false;

                result.Initialize();

                // ProgramBrand was just set to the default brand, so this branch depends on that
                // default. A match with the literal selects a fixed language code; otherwise the
                // current two-letter code is used.
                if(result.ProgramBrand == "oblaza")
                {
                    result.Language = "sc";
                }
                else
                {
                    result.Language = LanguageUtil.CurrentTwoLetterCode;
                }

                Console.WriteLine($"[NestingObject] [GenerateEmpty] Init Passed");


                return result;

            }
            catch (Exception ex)
            {
                Console.WriteLine($"[NestingObject] [GenerateEmpty] Error {ex.ToString()}");
                Logger.Error($"[NestingObject] [GenerateEmpty] {ex.ToString()}");
            }

            return null;

        }

        /// <summary>
        /// The printable area is the whole canvas, placed at the origin in the canvas's own unit.
        /// </summary>
        public void GetPrintableArea(out UnitRectangle area)
        {
            area = new UnitRectangle(new UnitPoint(0, 0, canvasSize.Unit), canvasSize);
        }

        public UnitRectangle GetPrintableArea()
        {
            UnitRectangle result;

            GetPrintableArea(out result);

            return result;
        }


        /// <summary>
        /// Moves every photo box by WorkBenchOffset turned to the box's angle. It then recalculates
        /// the box's sizes for the canvas at the print DPI and initializes the box again at the
        /// grid DPI. An exception in one photo stops the loop for the remaining photos and is only
        /// logged.
        /// </summary>
        public void CalculateAndSetOffset(UnitValue destWidth, UnitValue destHeight)
        {
            try
            {
                foreach (PhotoContent photoContent in PhotoContentList)
                {
                    decimal drawDPI = this.PrintDPIResolution;

                    decimal realWidth = photoContent.GetRealUnitWidth(drawDPI).Value;
                    decimal realHeight = destHeight.Value;

                    // The angle is cut to an int and then snapped to a quarter turn. Below 45 or
                    // above 315 gives 0, above 225 gives 270, above 135 gives 180, and 45 up to
                    // 135 gives 90. Examples: 200 becomes 180, 135 becomes 90, 225 becomes 180 and
                    // 316 becomes 0.
                    int angle = (int)photoContent.Angle;
                    // Example: -30 becomes 330 here, which the steps below turn into 0.
                    angle = ((angle % 360) + 360) % 360;        // Keep from 0 to 359


                    // Normalize values!
                    if (angle < 45 || angle > 270 + 45)
                        angle = 0;
                    else if (angle > 180 + 45)
                        angle = 180 + 90;
                    else if (angle > 90 + 45)
                        angle = 180;
                    else if (angle >= 45)
                        angle = 90;

                    switch (angle)
                    {
                        case 0:
                            if (mySize.Height.Unit == MelnoLia.Units.Unit.mm)
                            {
                                realHeight = Math.Round(Convert.ToDecimal(realHeight) * (Convert.ToDecimal(this.canvasSize.Height) / Convert.ToDecimal(this.mySize.Height)), 0);
                            }
                            else
                            {
                                realWidth = photoContent.GetRealUnitWidth(drawDPI).Value;
                            }
                            break;
                        case 90:
                        case 90 + 180:
                            realWidth = photoContent.GetRealUnitHeight(drawDPI).Value;
                            realHeight = destWidth.Value;

                            if (mySize.Width.Unit == MelnoLia.Units.Unit.mm)
                            {
                                realHeight = Math.Round(Convert.ToDecimal(realHeight) * (Convert.ToDecimal(this.canvasSize.Width) / Convert.ToDecimal(this.mySize.Width)), 0);
                            }
                            else
                            {
                                realWidth = photoContent.GetRealUnitWidth(drawDPI).Value;
                            }
                            break;
                    }



                    decimal newRealX;
                    decimal newRealY;
                    decimal realOffsetCoefX;
                    decimal realOffsetCoefY;
                    Point localSum;

                    newRealX = photoContent.RealPositionLocation.X.Value;
                    newRealY = photoContent.RealPositionLocation.Y.Value;
                    realOffsetCoefX = photoContent.RealPositionOffsetLocation.X.Value -
                    (Convert.ToDecimal(Math.Round(Convert.ToDecimal(realWidth) / 2m)));
                    realOffsetCoefY = photoContent.RealPositionOffsetLocation.Y.Value -
                    (Convert.ToDecimal(Math.Round(Convert.ToDecimal(realHeight) / 2m)));

                    localSum = Point.Empty;

                    // The offset turns with the box. At 0 it is added as it is, at 180 it is
                    // negated, at 90 (X, Y) becomes (-Y, X), and at 270 it becomes (Y, -X).
                    // Example: offset (10, 4) at 90 moves the box by (-4, 10).
                    switch (angle)
                    {
                        case 0:
                            localSum = this.WorkBenchOffset;
                            break;
                        case 180:
                            localSum = new Point((0 - WorkBenchOffset.X), (0 - WorkBenchOffset.Y));
                            break;
                        case 90:
                            localSum = new Point((0 - WorkBenchOffset.Y), (WorkBenchOffset.X));
                            break;
                        case 270:
                            localSum = new Point(WorkBenchOffset.Y, (0 - WorkBenchOffset.X));
                            break;
                        default:
                            localSum = new Point((0 - WorkBenchOffset.X), (0 - WorkBenchOffset.Y));
                            break;
                    }

                    photoContent.RealPositionLocation = new UnitPoint(UnitValue.GetInstance(newRealX + localSum.X, photoContent.RealPositionLocation.X.Unit), UnitValue.GetInstance(newRealY + localSum.Y, photoContent.RealPositionLocation.X.Unit));

                    photoContent.CalculateSizes(this.canvasSize, PrintDPIResolution);
                    photoContent.Initialize(GridMgr.DPIResolution);

                } // end of foreach-iteration over PhotoContentList
            }
            catch (Exception ex) {
                Logger.Warn(ex.ToString() + "\n" + ex.StackTrace);
            }
        }

        #region IComparable<NestingObject>, IEquatable<NestingObject>, ToString()

        /// <summary>
        /// Orders by cut margin, then by certificate type. A null other places this object after it
        /// (1), and an exception leaves 0, so the two compare as equal.
        /// </summary>
        public int CompareTo(NestingObject other)
        {
            int result = 0;
            try
            {
                if (other == null)
                {
                    result = 1;
                }
                else
                {
                    result = this.CutMargin.CompareTo(other.CutMargin);
                    if (result == 0)
                    {
                        result = this.CertificateType.CompareTo(other.CertificateType);
                    }
                }
            }
            catch (Exception ex) { 
                Logger.Warn( ex.ToString() + "\n" + ex.StackTrace);
            }

            return result;
        }


        /// <summary>
        /// Two objects are equal when their cut margins match under == and their certificate types
        /// match; null gives false, and so does an exception.
        /// </summary>
        public bool Equals(NestingObject other)
        {
            bool result = false;
            try
            {
                if (other == null)
                {
                    result = false;
                }
                else
                {
                    return ((this.CutMargin == other.CutMargin) && (this.CertificateType == other.CertificateType));
                }
            }
            catch (Exception ex) {
                Logger.Warn(ex.ToString() + "\n" + ex.StackTrace);
            }

            return result;
        }


        /// <summary>
        /// Example: a cut margin value of 3 with NoCertificate gives "3 ()", while any other
        /// certificate type puts its name inside the brackets.
        /// </summary>
        public override string ToString()
        {
            string result =
                string.Format("{0} ({1})", 
                    CutMargin.Value,
                    CertificateType == Documents.CertificateType.NoCertificate ? "" : CertificateType.ToString()
                );

            return result;
        }



        #endregion


        /// <summary>
        /// A file counts as in use when it exists and cannot be opened for read and write with no
        /// sharing, which shows up as an IOException. A missing file gives false, and other
        /// exceptions, such as missing access rights, reach the caller.
        /// </summary>
        public bool IsFileInUse(string fileName)
        {
            if (File.Exists(fileName))
            {
                FileInfo file = new FileInfo(fileName);

                try
                {
                    using (Stream stream = File.Open(fileName, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                    {
                        stream.Close();
                    }
                }
                catch (IOException)
                {
                    return true;
                }
            }

            return false;
        }

        #region Public Properties

        /// <summary>
        /// Holds the constructor's random file name unless it is set otherwise, for example by
        /// loading.
        /// </summary>
        [XmlElement("NestingName")]
        public string NestingName
        {
            get
            {
                return nestingName;
            }
            set
            {
                nestingName = value;
            }
        }

        [XmlElement("CertificateType")]
        public CertificateType CertificateType
        {
            get { return certificateType; }
            set { certificateType = value; }
        }

        [XmlElement("ComplianceCertificateID")]
        public string ObsolateComplianceCertificateID
        {
            get
            {
                return complianceCertificateID;
            }

            set
            {
                complianceCertificateID = value;
            }
        }

        /// <summary>
        /// XmlSerializer calls a method named ShouldSerialize plus a property name to decide
        /// whether to write that property. Here the ComplianceCertificateID element is written only
        /// when its value differs, ignoring case, from the current project's internal ID.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeObsolateComplianceCertificateID()
        {
            return !Support.AreStringsEqualIgnoreCase(ObsolateComplianceCertificateID,
                Support.CurrentIdPhotoProject_ALT.InternalComplianceCertificateID);
        }

        /// <summary>
        /// Reads false in every case, whatever CertificateType holds.
        /// </summary>
        [XmlIgnore]
        public bool IsCertificate
        {
            get
            {
                return false;
            }
        }

        [XmlElement("DeveloperVersion")]
        public int DeveloperVersion
        {
            get { return developerVersion; }
            set { developerVersion = value; }
        }

        [XmlElement("UserVersion")]
        public int UserVersion
        {
            get { return userVersion; }
            set { userVersion = value; }
        }

        /// <summary>
        /// True once UserVersion exceeds DeveloperVersion; equal versions give false.
        /// </summary>
        [XmlIgnore]
        public bool IsTemperedByUser
        {
            get { return (UserVersion > DeveloperVersion); }
        }

        [XmlElement("ProgramBrand")]
        public string ProgramBrand
        {
            get
            {
                return programBrand;
            }
            set
            {
                programBrand = value;
            }
        }

        [XmlElement("Language")]
        public string Language
        {
            get
            {
                return language;
            }
            set
            {
                language = value;
            }
        }

        /// <summary>
        /// For a page without a certificate the name comes from YampiParameters.XmlFileName;
        /// otherwise it is the file name of SourceFileName without its folder, which is null before
        /// a load.
        /// </summary>
        [XmlIgnore]
        public string DisplayNestingName
        {
            get
            {
                if (CertificateType == CertificateType.NoCertificate)
                    return YampiParameters.XmlFileName;

                return Path.GetFileName(SourceFileName);
            }
        }

        [XmlElement("PosWeight")]
        public int PosWeight
        {
            get { return posWeight; }
            set { posWeight = value; }
        }

        /// <summary>
        /// Stored as PageSize; its pixel size at currentDPI gives the preview its shape in
        /// GenerateNestingPreview(Size, bool).
        /// </summary>
        [XmlElement("PageSize")]
        public UnitSize MySize
        {
            get { return mySize; }
            set { mySize = value; }
        }

        [XmlElement("CutMargin")]
        public UnitValue CutMargin
        {
            get { return cutMargin; }
            set { cutMargin = value; }
        }

        /// <summary>
        /// Any certificate type other than NoCertificate hides the cut margin, whatever
        /// showCutMargin holds; the constructor sets that flag to true.
        /// </summary>
        [XmlIgnore]
        public bool ShowCutMargin
        {
            get { return (CertificateType == CertificateType.NoCertificate) && showCutMargin; }
        }

        /// <summary>
        /// Read-only and marked XmlIgnore; it changes only through CalculateCurrentDPI, and
        /// XmlSerializer does not write it.
        /// </summary>
        [XmlIgnore]
        public Decimal CurrentDPI
        {
            get { return currentDPI; }
        }
        
        /// <summary>
        /// When the field is null, as after XML loading, each content list is built on first read
        /// from the stored data by its Restore method. From then on, the matching data-list getter
        /// builds its result from these boxes.
        /// </summary>
        [XmlIgnore]
        public List<PhotoContent> PhotoContentList
        {
            get { return photoContentList ?? (photoContentList = RestorePhotoContents()); }
        }

        [XmlIgnore]
        public List<TextContent> TextContentList
        {
            get { return textContentList ?? (textContentList = RestoreTextContents()); }
        }

        [XmlIgnore]
        public List<ImageContent> ImageContentList
        {
            get { return imageContentList ?? (imageContentList = RestoreImageContents()); }
        }

        [XmlIgnore]
        public List<SignatureContent> SignatureContentList
        {
            get { return signatureContentList ?? (signatureContentList = RestoreSignatureContents()); }
        }
         
        [XmlIgnore]
        public List<QRcodeContent> QRcodeContentList
        {
            get { return qrcodeContentList ?? (qrcodeContentList = RestoreQRcodeContents()); }
        }

        /// <summary>
        /// The getter rebuilds the list from the current contents on every call, so serialization
        /// always writes live data. Values given to the setter go to a separate field that this
        /// getter returns only while the file is read.
        /// </summary>
        [XmlArray("PhotoContents")]
        [XmlArrayItem("PhotoContent")]
        public List<IdPhotoData> PhotoContentDataList
        {
            get
            {
                // While the file is read the boxes do not exist yet: the serializer fills the stored list.
                if (photoContentList == null)
                    return photoContentDataList;
                // Once the boxes exist, each read returns a new list of their Data, so adding to
                // or removing from the returned list changes nothing on the page.
                List<IdPhotoData> result = new List<IdPhotoData>();
                foreach (PhotoContent pc in PhotoContentList)
                    result.Add(pc.Data);

                return result;
            }
            set
            {
                photoContentDataList = value;
            }
        }

        [XmlArray("TextContents")]
        [XmlArrayItem("TextContent")]
        public List<IdPhotoData> TextContentDataList
        {
            get
            {
                // While the file is read the boxes do not exist yet: the serializer fills the stored list.
                if (textContentList == null)
                    return textContentDataList;
                List<IdPhotoData> result = new List<IdPhotoData>();
                foreach (TextContent tc in TextContentList)
                    result.Add(tc.Data);

                return result;
            }
            set
            {
                textContentDataList = value;
            }
        }

        [XmlArray("ImageContents")]
        [XmlArrayItem("ImageContent")]
        public List<IdPhotoData> ImageContentDataList
        {
            get
            {
                // While the file is read the boxes do not exist yet: the serializer fills the stored list.
                if (imageContentList == null)
                    return imageContentDataList;
                List<IdPhotoData> result = new List<IdPhotoData>();
                foreach (ImageContent ic in ImageContentList)
                    result.Add(ic.Data);

                return result;
            }
            set
            {
                imageContentDataList = value;
            }
        }

        [XmlArray("SignatureContents")]
        [XmlArrayItem("SignatureContent")]
        public List<IdPhotoData> SignatureContentDataList
        {
            get
            {
                // While the file is read the boxes do not exist yet: the serializer fills the stored list.
                if (signatureContentList == null)
                    return signatureContentDataList;
                List<IdPhotoData> result = new List<IdPhotoData>();
                foreach (SignatureContent sc in SignatureContentList)
                    result.Add(sc.Data);

                return result;
            }
            set
            {
                signatureContentDataList = value;
            }
        }

        /// <summary>
        /// The XML names use QRCode, as this property does, while the content list property uses
        /// QRcode; saved files are matched on these XML names.
        /// </summary>
        [XmlArray("QRCodeContents")]
        [XmlArrayItem("QRCodeContent")]
        public List<IdPhotoData> QRCodeContentDataList
        {
            get
            {
                // While the file is read the boxes do not exist yet: the serializer fills the stored list.
                if (qrcodeContentList == null)
                    return qrcodeContentDataList;
                List<IdPhotoData> result = new List<IdPhotoData>();
                foreach (QRcodeContent qr in QRcodeContentList)
                    result.Add(qr.Data);

                return result;
            }
            set
            {
                qrcodeContentDataList = value;
            }
        }

        /// <summary>
        /// Calls GenerateNestingPreview(false) and discards its result, then returns the cached
        /// field itself rather than a new bitmap; this is null when no preview is cached.
        /// </summary>
        [XmlIgnore]
        public Bitmap NestingPreviewWithoutText
        {
            get
            {
                GenerateNestingPreview(false);
                return nestingPreviewWithoutText;
            }
        }

        [XmlIgnore]
        public string SourceFileName
        {
            get { return sourceFileName; }
        }

        /// <summary>
        /// Drops the extension of nestingName. A name from Path.GetRandomFileName is eight
        /// characters, a dot and three more, so it keeps the first eight.
        /// </summary>
        [XmlIgnore]
        public string IdentityName
        {
            get { return Path.GetFileNameWithoutExtension(nestingName); }
        }

        /// <summary>
        /// Printer, paper and group name are marked XmlIgnore, so XmlSerializer does not write
        /// them; the constructor sets all three.
        /// </summary>
        [XmlIgnore]
        public string AssociatedPrinter
        {
            get { return associatedPrinter; }
            set { associatedPrinter = value; }
        }

        [XmlIgnore]
        public string AssociatedPaper
        {
            get { return associatedPaper; }
            set { associatedPaper = value; }
        }

        [XmlIgnore]
        public string GroupName
        {
            get { return groupName; }
            set { groupName = value; }
        }

        [XmlElement("IsDeleted")]
        public bool IsDeleted
        {
            get { return isDeleted; }
            set { isDeleted = value; }
        }

        [XmlElement("PageBackgroundMiniature")]
        public string PageBkMinFile
        {
            get { return pageBkMinFile; }
            set { pageBkMinFile = value; }
        }

        [XmlElement("PageBackground")]
        public string PageBkFile
        {
            get { return pageBkFile; }
            set { pageBkFile = value; }
        }

        /// <summary>
        /// Stored under RetainBackgroundOrginalSize; files that were already saved are read back
        /// only while the element name stays the same.
        /// </summary>
        [XmlElement("RetainBackgroundOrginalSize")]
        public bool RetainBkOrginalSize
        {
            get { return retainBkOrginalSize; }
            set { retainBkOrginalSize = value; }
        }

        /// <summary>
        /// The candidate and deleted background paths and the miniature bitmap are marked
        /// XmlIgnore, so they do not go into the XML.
        /// </summary>
        [XmlIgnore]
        public string CandidatePageBkMinPath
        {
            get { return candidatePageBkMinPath; }
            set { candidatePageBkMinPath = value; }
        }

        [XmlIgnore]
        public string CandidatePageBkPath
        {
            get { return candidatePageBkPath; }
            set { candidatePageBkPath = value; }
        }

        [XmlIgnore]
        public string DeletedPageBkMinPath
        {
            get { return deletedPageBkMinPath; }
            set { deletedPageBkMinPath = value; }
        }

        [XmlIgnore]
        public string DeletedPageBkPath
        {
            get { return deletedPageBkPath; }
            set { deletedPageBkPath = value; }
        }

        [XmlIgnore]
        public Bitmap PageBkMinBitmap
        {
            get { return pageBkMinBitmap; }
            set { pageBkMinBitmap = value; }
        }
        #endregion
    }
}
