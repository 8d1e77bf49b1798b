/*
 * A Windows Forms control that shows one nesting sheet made of PhotoContent cells, which are its
 * child controls. Once a NestingObject is assigned, UpdateSizeAndPosition or FillToRectRegion asks
 * it for cell rectangles and adds a blank placeholder cell for each non-empty rectangle for which
 * FindContentById finds no control. SmartAssignContent and ForceAssignContent then place photos
 * into cells. Each cell gets a numeric ImageID, the shared selection handler and the clone
 * handler, and the page passes selection changes on through OnContentSelectionChange. SaveToFile
 * and LoadFromFile store and restore the cell rectangles and size definitions through a
 * NestingObject serialized with Json.NET.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IdPhotos.Package;
using Newtonsoft.Json;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using MelnoLia.Units;


namespace IdPhotos.Nesting
{
    public partial class PageContent : UserControl
    {
        #region Public fields

        private Color backgroundColor;//kolor tła tej części arkusza
        /// <summary>
        /// This and the following appearance fields are copied into each new cell by AddNewContent,
        /// so later changes through the properties do not reach cells that already exist.
        /// </summary>
        private Color maskMouseOverColor;//kolor maski na obrazkach gdy myszka jest ponad nimi
        private Color marginLineColor;//kolor linii marginesu
        private Color maskSelectedColor;//kolor maski na obrazkach gdy myszka jest zaznaczona
        private int maskMouseOverTransparency;//provczystość maski gdy myszka jest ponad nimi
        private bool showHightlight;//obrazki mą podświetlenia i kursory dolepiania tylko w trybie designu
        private bool lockContents;//zabezpieczenie przed zmianami
        private bool showSelectedHightlightInDisplay;//pokazuje kolor zaznaczenia w trybie display
        private bool showSelectedHightlightInDesign;//pokazuje kolor zaznaczenia w trybie design
        private Color focusedFrameColor;//kolor ramki podświetlenia

        private int maskSelectedTransparency;//przezroczystość maski gdy myszka jest zaznaczona

        /// <summary>
        /// Generate reads SelectedNestingSize from this object, so it must be set before
        /// LoadFromFile builds cells; while it is null the layout methods only record sizes.
        /// </summary>
        private NestingObject nestingObject = null;//obiekt służący do tworzenia obrazu arkusza wydruku
        /// <summary>
        /// Starts as one zero-margin entry followed by Global.ClassicNestingSizes;
        /// UpdateSizeAndPosition replaces it with a fresh copy on every call.
        /// </summary>
        private List<ContentSizeDef> predefiniedContentSizes = null;//dostępne rozmiary oraz stosunek wymiarów strony

        /// <summary>
        /// Raised with the photo ID whenever any cell reports a selection change through
        /// contentSelectionHandler.
        /// </summary>
        public event ContentSelectionChange OnContentSelectionChange;//zmiana elementu wybranego
        #endregion

        #region Privae fields
        /// <summary>
        /// Set from NestingObject.PageBkMinFile when layout finds an existing MainContent,
        /// overwritten by LoadFromFile, and written into saved files.
        /// </summary>
        private string pageBkFile = null;//plik tła
        /// <summary>
        /// Inner size after the margin inset; AddNewContent divides it by ColumnsNum and RowsNum to
        /// size each cell.
        /// </summary>
        private Size oryginalControlSize;//oryginalny rozmiaar kontrolki
        private Point oryginalControlPosition;//oryginalna pozycja kontrolki
        /// <summary>
        /// A single delegate instance shared by all cells, so -= and += on it remove and add
        /// exactly this subscription.
        /// </summary>
        private ContentSelectionChange contentSelectionHandler;//obsługa zmiany zaznaczenia w elementach
        #endregion

        #region Public methods

        /// <summary>
        /// constructor
        /// </summary>
        public PageContent()
        {
            IdImage.ImageFinished();
            InitializeComponent();
            contentSelectionHandler = new ContentSelectionChange(newPContent_OnContentSelectionChange);

            // The zero-margin definition is kept as the first entry, ahead of the classic sizes.
            ContentSizeDef csDef1 = new ContentSizeDef("Bez marginesu", new UnitSize(0F, 0F, UnitSize.UnitsRealSize.Mm), false);
            predefiniedContentSizes = new List<ContentSizeDef>();
            predefiniedContentSizes.Add(csDef1);
            predefiniedContentSizes.AddRange(Global.ClassicNestingSizes);

            // nestingObject is still null at this point, so this call only records the inset size
            // and position.
            UpdateSizeAndPosition();
        }

        /// <summary>
        /// aktualizuj rozmiar i położenie
        /// </summary>
        public void UpdateSizeAndPosition()
        {

            // The area is inset by half of IdImage.DrawMargins1Px on every side; for example, a
            // margin of 4 on a 719×269 control gives the area 2,2 715×265.
            int dis = IdImage.DrawMargins1Px / 2;
            Rectangle r = new Rectangle();
            r.X = dis;
            r.Y = dis;
            r.Width = Width - 2 * dis;
            r.Height = Height - 2 * dis;

            // Rebuilds the size list as a copy that includes custom, group and separator entries,
            // each with its own name string and cloned begin and end rectangles.
            predefiniedContentSizes = GetCopyOfContentList(true, true, true);

            int newX = r.X;
            int newY = r.Y;
            int newWidth = r.Width;
            int newHeight = r.Height;

            oryginalControlSize = new Size(newWidth, newHeight);
            oryginalControlPosition = new Point(newX, newY);


            if (nestingObject != null)
            {
                UnitSize us = new UnitSize(newWidth, newHeight, UnitSize.UnitsRealSize.Pixel);
                Size s = new Size(us.ToUnit(UnitSize.UnitsRealSize.Pixel).PointFromSize.X, us.ToUnit(UnitSize.UnitsRealSize.Pixel).PointFromSize.Y);

                nestingObject.Resolution = nestingObject.Resolution * (int)(((float)s.Width) / ((float)this.Width));
                // FillToRectRegion calls Init with the opposite flags, true, true and false.
                nestingObject.Init(newWidth, newHeight, false, false, true);
                // One rectangle per cell; the rectangle's index is also the ID passed to
                // FindContentById.
                RectangleF[] miniatures = nestingObject.GetContentMiniatures();

                UnitSize usMargin = new UnitSize(Global.CuttingMargin, UnitSize.UnitsRealSize.Mm);
                // A fixed 100×100 here means the cell's pixel size below is multiplied by 100 /
                // 100 and stays unchanged; FillToRectRegion uses the cutting margin converted to
                // pixels instead.
                Size realMargin = new Size(100, 100);


                //aktualizuj rozmiary i położenie poszczególnych kontrolek
                int i = 0;
                // Cells that already exist keep their place; any of them that is a MainContent
                // switches to background preview with dropping disabled, and the page takes the
                // sheet's minimal background file.
                while (i < miniatures.Length)
                {
                    RectangleF rect = miniatures[i];
                    Control control = null;
                    if (FindContentById(i, out control))
                    {
                        if (control is MainContent)
                        {
                            ((MainContent)control).BackgroundImagePreviewEnabled = true;
                            ((MainContent)control).AllowDrop = false;
                            pageBkFile = nestingObject.PageBkMinFile;
                        }
                    }
                    else
                    {
                        // Rectangles with zero area get no cell.
                        if (rect.Width * rect.Height > 0)
                        {
                            // Cell size in millimetres minus the cutting margin on both sides; for
                            // example, a 35×45 rectangle with a 2 mm margin gives 31×41, which is
                            // converted to pixels and back to millimetres.
                            UnitSize usCell = new UnitSize((float)rect.Width - ((float)usMargin.Width.Value * 2.0F), (float)rect.Height - ((float)usMargin.Height.Value * 2.0F), UnitSize.UnitsRealSize.Mm);
                            Size realCell = new Size((int)((float)usCell.ToUnit(UnitSize.UnitsRealSize.Pixel).PointFromSize.X * realMargin.Width / 100.0F), (int)((float)usCell.ToUnit(UnitSize.UnitsRealSize.Pixel).PointFromSize.Y * realMargin.Width / 100.0F));
                            usCell = new UnitSize((float)realCell.Width, (float)realCell.Height, UnitSize.UnitsRealSize.Pixel).ToUnit(UnitSize.UnitsRealSize.Mm);

                            // The bitmap size is millimetres times Global.Resolution / 100; for
                            // example, 31 mm at a resolution of 300 gives 93 pixels.
                            Size sImg = new Size((int)(usCell.Width.Value * Global.Resolution / 100.0F), (int)(usCell.Height.Value * Global.Resolution / 100.0F));
                            Bitmap bmp = new Bitmap(sImg.Width, sImg.Height);

                            // Passing true for fillContainer lets AddNewContent use a containment
                            // image for this size and hides the photo in the cell.
                            PhotoContent newPContent = AddNewContent(new IdImage(bmp, @"blank.bmp"), new Point((int)rect.X, (int)rect.Y),true) as PhotoContent;
                            // An ApplicationException raised while setting up the cell is
                            // swallowed, and the cell stays as it was added.
                            try
                            {
                                if (newPContent != null)
                                {
                                    // The millimetre size is the whole rectangle, margin included,
                                    // truncated to whole millimetres.
                                    newPContent.MMWidth = (int)rect.Width;
                                    newPContent.MMHeight = (int)rect.Height;

                                    // Paints the placeholder with the locked-sheet background and
                                    // a 5-pixel frame in the margin colour.
                                    using (Graphics gr = Graphics.FromImage(newPContent.ImageContent.MainImage))
                                    {
                                        gr.FillRectangle(new SolidBrush(Global.BackgroundLockedNoImageSheet), 0, 0, sImg.Width, sImg.Height);
                                        gr.DrawRectangle(new Pen(new SolidBrush(Global.MarginLineColor), 5), 0, 0, sImg.Width, sImg.Height);
                                    }
                                    // Replaces the numeric ID given by AddNewContent with a GUID,
                                    // so int.TryParse in SmartAssignContent does not count
                                    // placeholders.
                                    newPContent.ImageID = Guid.NewGuid().ToString();
                                }
                            }
                            catch (System.ApplicationException) { }
                        }
                    }
                    i++;
                }
            }
        }

        /// <summary>
        /// wypełnia element kontrolki "PageContent" w podany obszar
        /// </summary>
        /// <param name="rect"></param>
        public void FillToRectRegion(Rectangle rect)
        {
            // Unlike UpdateSizeAndPosition, the recorded position is the rectangle's own corner
            // while width and height lose the full margin; the cells are later shifted by the half
            // margin.
            int dis = IdImage.DrawMargins1Px / 2;

            int newX = rect.X;
            int newY = rect.Y;
            int newWidth = rect.Width - 2 * dis;
            int newHeight = rect.Height - 2 * dis;

            //zapamiętana pozycja
            oryginalControlSize = new Size(newWidth, newHeight);
            oryginalControlPosition = new Point(newX, newY);


            if (nestingObject != null)
            {
                UnitSize us = new UnitSize(newWidth, newHeight, UnitSize.UnitsRealSize.Pixel);
                Size s = new Size(us.ToUnit(UnitSize.UnitsRealSize.Pixel).PointFromSize.X, us.ToUnit(UnitSize.UnitsRealSize.Pixel).PointFromSize.Y);

                nestingObject.Resolution = nestingObject.Resolution * (int)(((float)s.Width) / ((float)Width));
                // Same flow as UpdateSizeAndPosition from here on, except for the Init flags, the
                // pixel-based margin, the shifted positions and the optional frame.
                nestingObject.Init(newWidth, newHeight, true, true, false);
                RectangleF[] miniatures = nestingObject.GetContentMiniatures();
                UnitSize usMargin = new UnitSize(Global.CuttingMargin, UnitSize.UnitsRealSize.Mm);
                // The cutting margin in pixels scales the cell's pixel size below; for example, a
                // margin of 24 pixels turns a 366-pixel cell into 87 pixels, because 87.84 is
                // truncated.
                Size realMargin = new Size(usMargin.ToUnit(UnitSize.UnitsRealSize.Pixel).PointFromSize.X, usMargin.ToUnit(UnitSize.UnitsRealSize.Pixel).PointFromSize.Y);

                //aktualizuj rozmiary i położenie poszczególnych kontrolek
                int i = 0;
                while (i < miniatures.Length)
                {
                    RectangleF rectF = miniatures[i];
                    Control control = null;
                    if (FindContentById(i, out control))
                    {
                        if (control is MainContent)
                        {
                            ((MainContent)control).BackgroundImagePreviewEnabled = true;
                            ((MainContent)control).AllowDrop = false;
                            pageBkFile = nestingObject.PageBkMinFile;
                        }
                    }
                    else if (rectF.Width * rectF.Height > 0)
                    {
                        UnitSize usCell = new UnitSize((float)rectF.Width - ((float)usMargin.Width.Value * 2.0F), (float)rectF.Height - ((float)usMargin.Height.Value * 2.0F), UnitSize.UnitsRealSize.Mm);
                        Size realCell = new Size((int)((float)usCell.ToUnit(UnitSize.UnitsRealSize.Pixel).PointFromSize.X * realMargin.Width / 100.0F), (int)((float)usCell.ToUnit(UnitSize.UnitsRealSize.Pixel).PointFromSize.Y * realMargin.Width / 100.0F));
                        usCell = new UnitSize((float)realCell.Width, (float)realCell.Height, UnitSize.UnitsRealSize.Pixel).ToUnit(UnitSize.UnitsRealSize.Mm);

                        Size sImg = new Size((int)(usCell.Width.Value * Global.Resolution / 100.0F), (int)(usCell.Height.Value * Global.Resolution / 100.0F));

                        Bitmap bmp = new Bitmap(sImg.Width, sImg.Height);


                        // Cell positions are moved by the half margin dis, so they match the inset
                        // area.
                        PhotoContent newPContent = AddNewContent(new IdImage(bmp, @"blank.bmp"), new Point((int)rectF.X + dis, (int)rectF.Y + dis),true) as PhotoContent;
                        try
                        {
                            if (newPContent != null)
                            {
                                newPContent.MMWidth = (int)rectF.Width;
                                newPContent.MMHeight = (int)rectF.Height;

                                using (Graphics gr = Graphics.FromImage(newPContent.ImageContent.MainImage))
                                {
                                    gr.FillRectangle(new SolidBrush(Global.BackgroundLockedNoImageSheet), 0, 0, sImg.Width, sImg.Height);
                                    // The background fill is always drawn, but the margin frame
                                    // only when dotted nesting margins are enabled.
                                    if (Global.ShowNestingDottedMargins)
                                    {
                                        gr.DrawRectangle(new Pen(new SolidBrush(Global.MarginLineColor), 5), 0, 0, sImg.Width, sImg.Height);
                                    }
                                }
                                newPContent.ImageID = Guid.NewGuid().ToString();
                            }
                        }
                        catch (System.ApplicationException) { }
                    }
                    i++;
                }
            }
        }

        /// <summary>
        /// przypisuje podaną fotkę do obszara zawierającego prawdziwe zdjęcia
        /// </summary>
        /// <param name="idPhoto"></param>
        public void SmartAssignContent(IDPhotoFile idPhoto)
        {
            // Chooses a target cell. When a ready cell has a numeric ImageID, the target comes
            // from GetAsigningContent on the cell whose ID equals maxId; otherwise it is the first
            // cell that is not ready. When no target is found the call does nothing.
            PhotoContent smartAsigningContent = null;
            PhotoContent firstFreeContent = null;

            int maxId = -1;
            List<PhotoContent> resList = new List<PhotoContent>();
            foreach (PhotoContent pContent in GetAllPhotoContents())
            {
                if (pContent.IsContentReady && int.TryParse(pContent.ImageID, out int parsedId))
                {
                    resList.Add(pContent);
                    // Only contents whose ImageID parses as an int are taken into account.
                    maxId = parsedId;
                }
            }

            // A null photo gives 0×0 millimetres; otherwise the type's size is rounded to whole
            // millimetres, for example 35.4 becomes 35.
            int mmWidth = idPhoto != null ? Convert.ToInt32(idPhoto.IdType.SizeDef.Width.Value.Value) : 0;
            int mmHeight = idPhoto != null ? Convert.ToInt32(idPhoto.IdType.SizeDef.Height.Value.Value) : 0;

            if (resList.Count > 0)
            {
                // Single throws unless exactly one listed cell carries that ID.
                PhotoContent maxIdContent = (resList.Where(reservedContent => Convert.ToInt32(reservedContent.ImageID) == maxId)).Single(); //maksymalny ID fotki
                smartAsigningContent = maxIdContent.GetAsigningContent(mmWidth, mmHeight);
            }
            else
            {
                foreach (MainContent mainContent in GetAllPhotoContents())
                {
                    PhotoContent pContent = (PhotoContent)mainContent;
                    if (!pContent.IsContentReady)
                    {
                        firstFreeContent = pContent;
                        break;
                    }
                }
                if (firstFreeContent != null)
                {
                    smartAsigningContent = firstFreeContent; ;
                }
            }
            if (smartAsigningContent != null)
            {
                // First case: the width and height ratios are exactly equal as floats, or oversize
                // cutting is switched off; for example, a 35×45 photo in a 70×90 cell gives 0.5 on
                // both axes.
                if (((float)mmWidth / (float)smartAsigningContent.MMWidth == (float)mmHeight / (float)smartAsigningContent.MMHeight) || (!Global.CutOverSizeElements)) //jeżeli jesteś pewien co do skalowania
                {
                    smartAsigningContent.IdPhotoData = new IdPhotoData(idPhoto, 0);
                    if (Global.CutOverSizeElements)
                    {
                        smartAsigningContent.ReScaleToMMSize();
                        // After rescaling, ClearContents removes and disposes every child content,
                        // and RecreatePhotoContents runs the layout again through
                        // UpdateSizeAndPosition.
                        ClearContents();
                        RecreatePhotoContents();
                    }
                }
                else if (mmWidth< smartAsigningContent.MMWidth && mmHeight< smartAsigningContent.MMHeight) //jeżeli jest za mała w obu wymiarach we wszystkich miejscach
                {
                    // Second case: the photo is smaller than the cell in both dimensions, so it is
                    // assigned without resizing the cell.
                    smartAsigningContent.IdPhotoData = new IdPhotoData(idPhoto, 0);
                    if (Global.CutOverSizeElements)
                    {
                        smartAsigningContent.ReScaleToMMSize();
                        ClearContents();
                        RecreatePhotoContents();
                    }
                }
                else //nie można dopasować od razu to poprawiamy
                {
                    // In any other case the photo size grows by half of Global.DipasujOproti_Mm on
                    // each axis, using integer division, before the cell's photo size is updated;
                    // for example, with 5 a 35×45 photo becomes 37×47.
                    mmWidth += Global.DipasujOproti_Mm / 2;
                    mmHeight += Global.DipasujOproti_Mm / 2;
                    smartAsigningContent.UpdatePhotoSizeData(mmWidth, mmHeight);
                    smartAsigningContent.IdPhotoData = new IdPhotoData(idPhoto, 0);
                    if (Global.CutOverSizeElements)
                    {
                        smartAsigningContent.ReScaleToMMSize(); //poprawiamy skalowanie obrazka
                        ClearContents();
                        RecreatePhotoContents();
                    }
                }
                // Locks every cell once a target has received the photo.
                EnableLockComponent(true);
            }
        }

        /// <summary>
        /// podział zdjęć na wszystkie wymagane rozmiary
        /// </summary>
        public void ForceAssignContent(IDPhotoFile idPhoto)
        {
            // Every ready cell loses its photo data and gets a blank bitmap sized from its
            // millimetre size. Then, for each content size produced by a SheetLayout built from
            // global settings, the page photo size is set and SmartAssignContent runs once.
            int mmWidth = 0;
            int mmHeight = 0;
            int maxId = 0;
            int minId = -1;

            SheetLayout sheetLayout = new SheetLayout((int)Global.nestingSheetSize.Width.Value, (int)Global.nestingSheetSize.Height.Value, Global.DipasujOproti_Mm, Global.DipasujMaxLicznoscProbZapelnienia, Global.DipasujMinLicznoscProbZapelnienia, Global.DipasujWspWyk, Global.CuttingMargin, Global.ExternalAsigningList);
            List<ContentSize> contenSizes = sheetLayout.GenerateContents();

            foreach (PhotoContent pContent in GetAllPhotoContents())
            {
                if (pContent.IsContentReady)
                {
                    // Ready cells are expected to carry numeric ImageIDs here, because
                    // Convert.ToInt32 throws FormatException otherwise. The first ready cell, and
                    // then any with a higher ID, supplies the fallback millimetre size used below.
                    int idAsInt = Convert.ToInt32(pContent.ImageID);
                    if (idAsInt > maxId || minId < 0)
                    {
                        maxId = Convert.ToInt32(pContent.ImageID);
                        mmWidth = pContent.MMWidth;
                        mmHeight = pContent.MMHeight;
                    }
                    if (idAsInt < minId || minId < 0)
                    {
                        minId = Convert.ToInt32(pContent.ImageID);
                    }
                    pContent.IdPhotoData = null;
                    if (Global.CutOverSizeElements)
                    {
                        // With oversize cutting the pixel size comes from
                        // GDIUtils.CnstSizeBigMM2SizePixel; otherwise it is millimetres times
                        // Global.Resolution / 100, so 35 mm at 300 gives 105 pixels.
                        pContent.ImageContent.MainImage = new Bitmap((int)GDIUtils.CnstSizeBigMM2SizePixel(pContent.MMWidth).Width, (int)GDIUtils.CnstSizeBigMM2SizePixel(pContent.MMHeight).Height);
                    }
                    else
                    {
                        pContent.ImageContent.MainImage = new Bitmap((int)(((float)pContent.MMWidth) * Global.Resolution / 100.0F), (int)(((float)pContent.MMHeight) * Global.Resolution / 100.0F));
                    }
                    pContent.ReloadContent();
                }
            }

            //podział zdjęć na wszystkie rozmiary
            IList<int> sizeIdList = Global.GetContainableSizeIdTreeNode(idPhoto.IdType.SizeDef.ContentName);
            // idPhoto must not be null, since its type's content name and size are read above and
            // inside the loop.
            if (contenSizes.Count > 0)
            {
                // Sizes that can contain the photo set the page photo size to that content size;
                // the others fall back to the size recorded from the ready cells.
                // SmartAssignContent runs in both cases.
                for (int i = 0; i < contenSizes.Count; i++)
                {
                    if (Global.IsSizeContainableInSheet(idPhoto.IdType.SizeDef.Width.Value.Value, idPhoto.IdType.SizeDef.Height.Value.Value, sizeIdList, contenSizes[i]))
                    {
                        UpdatePhotoWidth(contenSizes[i].Width);
                        UpdatePhotoHeight(contenSizes[i].Height);
                        SmartAssignContent(idPhoto);
                    }
                    else
                    {
                        UpdatePhotoWidth(mmWidth);
                        UpdatePhotoHeight(mmHeight);
                        SmartAssignContent(idPhoto);
                    }
                }
            }
        }

        /// <summary>
        /// pozbywa się fotek po oczyszczeniu cache zdjęć z podświeltenie i sprawdzaniem tła
        /// </summary>
        public void SmartCliningContent()
        {
            // Cells whose background check fails lose both their background and their photo data;
            // all other cells stay as they are.
            foreach (PhotoContent pContent in GetAllPhotoContents())
            {
                if (!pContent.HasCorrectBackground())
                {
                    pContent.ClearBackground();
                    pContent.IdPhotoData = null;
                }
            }
        }

        /// <summary>
        /// sprawdza czy zawiera przynajmniej jeden element
        /// </summary>
        /// <returns></returns>
        public bool HasNoImages()
        {
            // Returns true both for a sheet without cells and for a sheet where no cell is ready.
            foreach (PhotoContent pContent in GetAllPhotoContents())
            {
                if (pContent.IsContentReady)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Sprawdza czy wszystkie fotki mają dobry rozmiar
        /// </summary>
        /// <returns></returns>
        public bool AllImagesHasCorrectSize()
        {
            // Any cell without photo data counts as wrong, so a sheet with one blank cell gives
            // false while a sheet with no cells gives true. Sizes are compared with the cell's
            // millimetre size.
            foreach (PhotoContent pContent in GetAllPhotoContents())
            {
                if ((pContent.IdPhotoData == null) || ((pContent.IdPhotoData.Size.Width != pContent.MMWidth) || (pContent.IdPhotoData.Size.Height != pContent.MMHeight)))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// zwraca listę wszystkich klientów
        /// </summary>
        /// <returns></returns>
        public string GetAllCustomers()
        {
            // The separator is added before photo data is checked, so cells A, empty and B give
            // "A, , B"; a photo without a customer adds "?".
            string result = "";
            foreach (PhotoContent pContent in GetAllPhotoContents())
            {
                if (result.Length > 0) result += ", ";
                if (pContent.IdPhotoData != null) result += pContent.IdPhotoData.Customer == null ? "?" : pContent.IdPhotoData.Customer.Name;
            }
            return result;
        }

        /// <summary>
        /// zwraca listę wszystkich typów zdjęć
        /// </summary>
        /// <returns></returns>
        public string GetAllIdPhotoTypes()
        {
            // Each entry is the type's DefNumber followed by " <", or "? <" when there is no type;
            // empty cells add only the separator.
            string result = "";
            foreach (PhotoContent pContent in GetAllPhotoContents())
            {
                if (result.Length > 0) result += ", ";
                if (pContent.IdPhotoData != null) result += pContent.IdPhotoData.Type == null ? "? <" : pContent.IdPhotoData.Type.NumberDef.DefNumber.ToString() + " <";
            }
            return result;
        }

        /// <summary>
        /// lista wszystkich wymiarów fotek wbudowanych
        /// </summary>
        public string GetAllIdPhotoSizes()
        {
            // The "? <" fallback is chosen when the type is null; otherwise the text is the size
            // name from IdPhotoData.Size.
            string result = "";
            foreach (PhotoContent pContent in GetAllPhotoContents())
            {
                if (result.Length > 0) result += ", ";
                if (pContent.IdPhotoData != null)
                {
                    result += (pContent.IdPhotoData.Type == null) ? "? <" : pContent.IdPhotoData.Size.Name + " <";
                }
            }
            return result;
        }

        /// <summary>
        /// lista wszystkich nazw plików fotek wbudowanych
        /// </summary>
        public string GetAllFileNames()
        {
            // A missing photo file, or a null or empty file name, gives "? <".
            string result = "";
            foreach (PhotoContent pContent in GetAllPhotoContents())
            {
                if (result.Length > 0) result += ", ";
                if (pContent.IdPhotoData != null)
                {
                    result += (pContent.IdPhotoData.PhotoFile == null || pContent.IdPhotoData.PhotoFile.FileName == null || pContent.IdPhotoData.PhotoFile.FileName == "") ? "? <" : pContent.IdPhotoData.PhotoFile.FileName + " <";
                }
            }
            return result;
        }
        /// <summary>
        /// zbiera i dodaje na podstawie zdjęcia(ze wszystkimi zależnościami)
        /// </summary>
        public void RefreshContents(IDPhotoFile idPhoto)
        {
            // idPhoto must be non-null, because its type's content name is read first. The
            // returned ID list must have at least one entry, since its first entry becomes the
            // size ID given to the editor.
            IList<int> sizeIdList = Global.GetContainableSizeIdTreeNode(idPhoto.IdType.SizeDef.ContentName);
            int sizeId = idPhoto == null ? 0 : sizeIdList[0];
            FotoEdytor.GetInstance().PhotoIDEditor.SetAssigningList(sizeId, sizeIdList);
            PhotoIDData photoIDData = FotoEdytor.GetInstance().PhotoIDEditor.GetTypeById(idPhoto.IdType.Id);
            // Existing cells are cleaned first, and Update repaints the control before the photo
            // file is rebuilt for that size ID and assigned.
            SmartCliningContent();

            Update();
            idPhoto = FotoRetusz.UIEditPhotoData.EditIDFilePhoto.GetInstance().ReconstructIdPhotoFile(idPhoto, photoIDData.FileName, sizeId);
            SmartAssignContent(idPhoto);
        }

        /// <summary>
        /// zaznacza zdjęcia po tematyce
        /// </summary>
        /// <param name="idPhoto"></param>
        public void SelectContents(IDPhotoFile idPhoto)
        {
            // A cell is lock-selected only when the editor reports that its photo file is the
            // given one. For cells whose photo has a customer, the given photo also needs a
            // customer. A null photo, or a cell without photo data, gives false.
            foreach (PhotoContent photoContent in GetAllPhotoContents())
            {
                if (photoContent.IdPhotoData != null)
                {
                    if (photoContent.IdPhotoData.Customer == null)//obsługa pliku bez klienta
                    {
                        photoContent.LokedSelected = ((idPhoto == null) || ((photoContent.IdPhotoData == null) || (!FotoRetusz.UIEditPhotoData.EditIDFilePhoto.GetInstance().IsThisIdPhotoFile(idPhoto, photoContent.IdPhotoData.PhotoFile))))
                        ? false
                        : true;
                    }
                    else if (idPhoto != null && idPhoto.Customer != null)//plik oba mają klienta i klient ten sam
                    {
                        photoContent.LokedSelected = ((idPhoto == null) || ((photoContent.IdPhotoData == null) || (!FotoRetusz.UIEditPhotoData.EditIDFilePhoto.GetInstance().IsThisIdPhotoFile(idPhoto, photoContent.IdPhotoData.PhotoFile))))
                        ? false
                        : true;
                    }
                    else//tylko plik edytowany posiada klienta
                    {
                        photoContent.LokedSelected = false;
                    }
                }
                else
                {
                    photoContent.LokedSelected = false;
                }
            }
        }

        /// <summary>
        /// zapis do pliku
        /// </summary>
        /// <param name="fileName"></param>
        public void SaveToFile(string fileName)
        {
            // Works on a fresh copy of the size list and gives each entry that matches a cell the
            // cell's product number name, or an empty string when there is no type or no photo
            // data.
            List<ContentSizeDef> psCopy = GetCopyOfContentList(true, true, true);
            foreach (PhotoContent content in GetAllPhotoContents())
            {
                ContentSizeDef csDef = content.GetCorespondingCSD(psCopy);
                if (csDef != null)
                {
                    csDef.ProductCode = content.IdPhotoData != null ? (content.IdPhotoData.Type == null ? "" : content.IdPhotoData.Type.NumberDef.NumberName) : "";
                }
            }
            // Each cell is stored with its on-screen rectangle in pixels and its size in
            // millimetres.
            List<ContentRect> allRects = new List<ContentRect>();
            foreach (PhotoContent photoContent in GetAllPhotoContents())
            {

                ContentRect cr = new ContentRect();
                cr.Region = new RectangleFAssOutputable(new RectangleF(photoContent.Location.X, photoContent.Location.Y, photoContent.Width, photoContent.Height));
                cr.Height = photoContent.MMHeight;
                cr.Width = photoContent.MMWidth;
                allRects.Add(cr);
            }
            // The object carries the file name, the page background file, the size list and the
            // cell rectangles; FileMode.Create overwrites any existing file.
            NestingObject nobj = new NestingObject(fileName, pageBkFile, null, psCopy, allRects);
            string json = JsonConvert.SerializeObject(nobj);
            FileStream fileStream = new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite);
            StreamWriter sw = new StreamWriter(fileStream); sw.Write(json);
            sw.Flush(); sw.Close();
            fileStream.Close();
        }

        /// <summary>
        /// load as main method
        /// </summary>
        /// <param name="fileName"></param>
        public void LoadFromFile(string fileName, bool drawText)
        {
            NestingObject nobj = null;

            // The file is opened outside the try, so a missing file throws to the caller. Failures
            // while reading, decrypting with Global.LockFileTypePassword or parsing close the
            // reader and return without changing the control.
            FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite);
            StreamReader sr = new StreamReader(fs);
            try
            {
                string validateString = sr.ReadToEnd();
                validateString = StringCrypto.Decrypt(validateString, Global.LockFileTypePassword);
                nobj = JsonConvert.DeserializeObject<NestingObject>(validateString);
                sr.Close(); sr.Dispose();
            }
            catch
            {
                sr.Close(); sr.Dispose();
                return;
            }

            if (nobj != null)
            {
                // The layout runs before the background is set; Image.FromFile keeps the
                // background file locked while the image is in use.
                UpdateSizeAndPosition();
                pageBkFile = nobj.SheetPrevBkFile;
                BackgroundImageLayout = ImageLayout.Zoom;
                BackgroundImage = Image.FromFile(BackgroundImageFile);

                // Cell creation below runs between SetBlocDrawing(true) and SetBlocDrawing(false).
                IdImage.SetBlocDrawing(true);

                //create sheet rectangles containment
                List<RectangleF> nesting_containment_list = new List<RectangleF>();
                // Collects every fill region of every size definition in order; only their count
                // is used, to cycle the containment type.
                foreach (ContentSizeDef def in nobj.ContentSizeDefs)
                {
                    List<RectangleFAssOutputable> regions = def.FillRectRegions == null ? new List<RectangleFAssOutputable>() : def.FillRectRegions;
                    foreach (RectangleFAssOutputable region in regions)
                    {
                        RectangleF rect = region.GetRect();
                        nesting_containment_list.Add(rect);
                    }
                }

                // Containment types cycle through 0 to count minus one; for example, with 3
                // regions the cells get 0, 1, 2, 0, 1 and so on.
                int nestingContaintmentID = 0;
                List<PhotoContent> gen_pcontents = new List<PhotoContent>();
                foreach (ContentRect cr in nobj.ContentRects)
                {
                    PhotoContent generatedContent = Generate(null) as PhotoContent;
                    gen_pcontents.Add(generatedContent);
                    // With drawText a cell only receives its file name, customer and code, and
                    // type name as text. Without it, the cell gets position, containment type and
                    // millimetre size, and the global file-name and content dictionaries are
                    // updated.
                    if (drawText)
                    {
                        gen_pcontents[gen_pcontents.Count - 1].LoadContentText(cr.FileNameWithoutPath,
                        cr.CustomerName +" "+cr.Code, cr.IDPhotoTypeName, drawText);
                    }
                    else
                    {
                        RectangleF rRect = cr.Region.GetRect();
                        gen_pcontents[gen_pcontents.Count - 1].ImageContent.FileName = cr.FileNameWithoutPath;
                        gen_pcontents[gen_pcontents.Count - 1].Location = new Point((int)rRect.X,(int)rRect.Y);
                        gen_pcontents[gen_pcontents.Count - 1].NestingContaintType = nestingContaintmentID;
                        gen_pcontents[gen_pcontents.Count - 1].UpdateMMWidth((int)cr.Width);
                        gen_pcontents[gen_pcontents.Count - 1].UpdateMMHeight((int)cr.Height);
                        Global.FileNameInNestedSheetDictionary[new RectangleFAssOutputable(rRect)] = cr.FileNameWithPath;
                        Global.UpdateIdPContentDictionary(gen_pcontents[gen_pcontents.Count-1]);
                        if (nesting_containment_list.Count > 0)
                            nestingContaintmentID = (nestingContaintmentID + 1) % nesting_containment_list.Count;
                    }
                }

                IdImage.SetBlocDrawing(false);
            }
        }

        /// <summary>
        /// assign nesting object
        /// </summary>
        /// <param name="nobj"></param>
        public void Assign(NestingObject nobj)
        {
            // Assigning the same object again does nothing; a different one, null included,
            // triggers a new layout.
            if (nestingObject != nobj)
            {
                nestingObject = nobj;
                UpdateSizeAndPosition();
            }
        }

        public void AddDefaultElements()
        {
            // Placeholder cells appear only when a nesting object is already assigned.
            UpdateSizeAndPosition();
        }

        /// <summary>
        /// Aktualizuje ścieżki do obrazków odpowiadających nazwie szablonu - uzyskanej ze statycznego nestingu
        /// </summary>
        /// <param name="basePath"></param>
        public void ActualizeImageNames(string basePath, string newTemplateName)
        {
            // For each cell with a file name, an IdImage without a bitmap checks the name against
            // the template path. Valid names are rewritten to the new template name, reduced to
            // the file name, with errors only logged; other names are passed to the cell's own
            // ActualizeImageNames.
            foreach (var content in GetAllPhotoContents())
            {
                if (content.ImageContent != null && content.ImageContent.FileName != null && content.ImageContent.FileName.Length > 0)
                {
                    // The two-argument constructor used here calls OnImageAvalaible unless
                    // GetIsInBlockDrawing reports true.
                    IdImage imageContent = new IdImage(null, content.ImageContent.FileName);

                    if (imageContent.IsValidImageName(basePath + newTemplateName))
                    {
                        try
                        {
                            content.ImageContent.FileName = Path.GetFileName(imageContent.ReplaceWithTemplateName(basePath + newTemplateName));
                        }
                        catch (Exception ex)
                        {
                            Global.Error(ex.Message);
                        }
                    }
                    else
                    {
                        content.ActualizeImageNames(basePath, newTemplateName);
                    }
                }
            }
        }

        public void SaveImageContentsChanges(string basePath, string newTemplateNameWithNoExt, bool accept)
        {
            foreach (var content in GetAllPhotoContents())
            {
                // The accept flag decides in each cell whether the back file is replaced and the
                // bitmap written.
                content.SaveImageChanges(basePath, newTemplateNameWithNoExt, accept);
            }
        }

        public void MakeCopyOfImagesContent(string oldBasePath, string newBasePath, string newTemplateNameWithoutExt)
        {
            foreach (PhotoContent photoContent in GetAllPhotoContents())
            {
                photoContent.MakeCopyOfImageContent(oldBasePath, newBasePath, newTemplateNameWithoutExt);
            }
        }
        #endregion

        #region Private methods

        /// <summary>
        /// enable / disable lock
        /// </summary>
        /// <param name="enabled"></param>
        private void EnableLockComponent(bool enabled)
        {
            foreach (PhotoContent photoContent in GetAllPhotoContents())
            {
                photoContent.EnableLock(enabled);
            }
        }

        /// <summary>
        /// generuj obrazek na podstawing informacji o fotografii
        /// </summary>
        /// <returns></returns>
        private MainContent Generate(IdPhotoData idpData)
        {
            // Every generated cell starts with a blank 1024×1024 bitmap, and with photo data the
            // file name comes from the data's photo file.
            IdImage imageIn = new IdImage(new Bitmap(1024, 1024), null);

            if (idpData != null)
            {
                imageIn = new IdImage(new Bitmap(1024, 1024), idpData.PhotoFile.FileName);
            }

            UnitSize resizableImageSize = new UnitSize(imageIn.MainImage.Width, imageIn.MainImage.Height, UnitSize.UnitsRealSize.Pixel);

            // Both sizes start as the selected nesting size in millimetres; the second is swapped
            // to landscape when that size is portrait and the bitmap is landscape.
            UnitSize cnstSize = nestingObject.SelectedNestingSize.ToUnit(UnitSize.UnitsRealSize.Mm);
            UnitSize cnstSizeCTD = nestingObject.SelectedNestingSize.ToUnit(UnitSize.UnitsRealSize.Mm);
            if ((cnstSize.Height.Value > cnstSize.Width.Value) && (resizableImageSize.Width.Value > resizableImageSize.Height.Value))
            {
                cnstSizeCTD.Width = cnstSize.Height;
                cnstSizeCTD.Height = cnstSize.Width;
            }

            // The cell's millimetre size is the larger of the two orientations, capped by the
            // bitmap size in millimetres; for example, a swapped 35×45 size gives 45 and 45 unless
            // the bitmap is smaller.
            int resMMW = (int)System.Math.Min(System.Math.Max(cnstSize.ToUnit(UnitSize.UnitsRealSize.Mm).Width.Value, cnstSizeCTD.ToUnit(UnitSize.UnitsRealSize.Mm).Width.Value), resizableImageSize.ToUnit(UnitSize.UnitsRealSize.Mm).Width.Value);
            int resMMH = (int)System.Math.Min(System.Math.Max(cnstSize.ToUnit(UnitSize.UnitsRealSize.Mm).Height.Value, cnstSizeCTD.ToUnit(UnitSize.UnitsRealSize.Mm).Height.Value), resizableImageSize.ToUnit(UnitSize.UnitsRealSize.Mm).Height.Value);

            // Passing false for fillContainer keeps the photo visible and skips the containment
            // lookup; the cell starts at the origin, and LoadFromFile moves it afterwards when it
            // is not drawing text.
            PhotoContent pContentPreview = AddNewContent(imageIn, new Point(0, 0),false) as PhotoContent;
            #region rejestrowanie rozmiaru i licencji za pomocą nadgłówka w pamięci
            // When size and licence integrity checking is on, the page photo size is set to
            // Global.cntLabelProduct before recalculating.
            if (Global.CheckSizeLicIntegrityDuringRegistration)
            {
                UpdatePhotoWidth(Global.cntLabelProduct.Width.Value.Value);
                UpdatePhotoHeight(Global.cntLabelProduct.Height.Value.Value);
            }
            #endregion
            reCalculate();

            // The sizes computed above are applied after reCalculate, followed by the photo data
            // and the resizable flag.
            pContentPreview.MMWidth = resMMW;
            pContentPreview.MMHeight = resMMH;
            pContentPreview.IdPhotoData = idpData;
            pContentPreview.ResizableImage = true;

            return pContentPreview;
        }

        /// <summary>
        /// połóż wyżej
        /// </summary>
        private void bringToFrontImageContents()
        {
            // Each call moves a cell to the top of the z-order, so the last cell in the list ends
            // up on top.
            foreach (var content in GetAllPhotoContents())
                content.BringToFront();
        }

        /// <summary>
        /// dodaj nową kontrolkę na podstawie informacji o fotografii
        /// </summary>
        /// <param name="idImage"></param>
        /// <param name="pos"></param>
        private MainContent AddNewContent(IdImage idImage, Point pos, bool fillContainer)
        {
            // A null image adds nothing and returns null.
            if (idImage != null)
            {
                IdPhotoData idpData = null;
                Image nestingContainer = null;
                int nestingContaintType = -1;
                Point realPosition = pos;

                // Only with fillContainer, and only when the image size maps to a containment type
                // that has an image, does the cell show that image, with its position scaled from
                // bitmap to container pixels; for example, x 100 with a 500-pixel bitmap and a
                // 1000-pixel container becomes 200.
                if (Global.NestingContainmentSizeDictionary.ContainsKey(idImage.MySize) && Global.NestingContaintDictionary.ContainsKey(Global.NestingContainmentSizeDictionary[idImage.MySize]) && fillContainer == true)
                {
                    nestingContainer = Global.NestingContaintDictionary[Global.NestingContainmentSizeDictionary[idImage.MySize]];
                    nestingContaintType = Global.NestingContainmentSizeDictionary[idImage.MySize];
                    realPosition = new Point(pos.X * nestingContainer.Width / idImage.MainImage.Width, pos.Y * nestingContainer.Height / idImage.MainImage.Height);
                }

                // new Bitmap(nestingContainer) gives the cell its own copy of the container image.
                PhotoContent newPContent = new PhotoContent(nestingContainer == null ? idImage.MainImage : new Bitmap(nestingContainer));

                // Takes the lowest number not yet used as a control name anywhere below this
                // control, nested children included.
                int idI = 0;
                while (Controls.Find(idI.ToString(), true).Length > 0)
                    idI++;

                Controls.Add(newPContent);
                newPContent.ImageID = idI.ToString();

                // RealWidth and RealHeight are taken from the control once, while both are still
                // zero.
                if (RealWidth == 0 && RealHeight == 0)
                {
                    RealWidth = Width;
                    RealHeight = Height;
                }

                newPContent.ImageContent = idImage;
                newPContent.BackgroundImage = BackgroundImage;
                // Placeholder cells, created with fillContainer true, hide the photo.
                newPContent.ShowImage = !fillContainer;
                newPContent.MinimumSize = new Size(20, 20);
                newPContent.MaximumSize = new Size(2000, 2000);
                newPContent.Location = new Point(realPosition.X, realPosition.Y);
                newPContent.BackgroundMaskMouseOverColor = maskMouseOverColor;
                newPContent.LockSelectingColor = maskSelectedColor;
                newPContent.LocExit = marginLineColor;
                newPContent.ShowHint = showHightlight;
                newPContent.LockContents = lockContents;
                newPContent.NestingContaintType = nestingContaintType;
                newPContent.ShowSelectedHightlightInDesign = showSelectedHightlightInDesign;
                newPContent.ShowSelectedHightlightInDisplay = showSelectedHightlightInDisplay;
                newPContent.FocusSizeColor = focusedFrameColor;
                newPContent.LockMaskTransparency = maskSelectedTransparency;
                newPContent.TransparentBorderTransparency = maskMouseOverTransparency;

                // The handler is removed from every content and added back to the existing ones,
                // so each keeps one subscription; the new one subscribes after this.
                for (int i = 0; i < GetAllPhotoContents().Count; i++)
                {
                    GetAllPhotoContents()[i].ContentSelection -= contentSelectionHandler;
                    if (GetAllPhotoContents()[i] != newPContent)
                        GetAllPhotoContents()[i].ContentSelection += contentSelectionHandler;
                }

                newPContent.IdPhotoData = idpData;
                newPContent.ContentSelection += contentSelectionHandler;
                // The photo size starts as Global.cntLabelProduct. reCalculate must leave
                // ColumnsNum and RowsNum non-zero, because the integer divisions below would throw
                // otherwise.
                newPContent.UpdatePhotoWidth(Global.cntLabelProduct.Width.Value.Value);
                newPContent.UpdatePhotoHeight(Global.cntLabelProduct.Height.Value.Value);
                reCalculate();
                // The cell's screen size is the inset page size divided by the grid; for example,
                // 715×265 with 5 columns and 2 rows gives 143×132.
                newPContent.Width = (int)oryginalControlSize.Width / (int)ColumnsNum;
                newPContent.Height = (int)oryginalControlSize.Height / (int)RowsNum;

                if (ShowImages)
                    bringToFrontImageContents();

                // Removing before adding keeps exactly one clone subscription per cell, however
                // often cells are added.
                for (int i = 0; i < GetAllPhotoContents().Count; i++)
                {
                    GetAllPhotoContents()[i].CloneContent -= newPContent_OnClone;
                    GetAllPhotoContents()[i].CloneContent += newPContent_OnClone;
                }

                return newPContent;
            }
            else
                return null;
        }

        /// <summary>
        /// dodaj nową kontrolkę na podstawie informacji o fotografii
        /// </summary>
        /// <param name="idpData"></param>
        /// <param name="pos"></param>
        private MainContent AddNewContent(IdPhotoData idpData, Point pos)
        {
            // Variant for photo data: starts with a 2×2 bitmap, no ImageContent, the photo visible
            // and no containment type, and is otherwise set up like the image variant.
            PhotoContent newPContent = new PhotoContent(new Bitmap(2, 2));
            int idI = 0;
            while (Controls.Find(idI.ToString(), true).Length > 0)
                idI++;

            Controls.Add(newPContent);
            newPContent.ImageID = idI.ToString();

            if (RealWidth == 0 && RealHeight == 0)
            {
                RealWidth = Width;
                RealHeight = Height;
            }
            newPContent.BackgroundImage = BackgroundImage;
            newPContent.ShowImage = true;
            newPContent.MinimumSize = new Size(20, 20);
            newPContent.MaximumSize = new Size(2000, 2000);
            newPContent.Location = new Point(pos.X, pos.Y);
            newPContent.BackgroundMaskMouseOverColor = maskMouseOverColor;
            newPContent.LockSelectingColor = maskSelectedColor;
            newPContent.LocExit = marginLineColor;
            newPContent.ShowHint = showHightlight;
            newPContent.LockContents = lockContents;
            newPContent.NestingContaintType = -1;
            newPContent.ShowSelectedHightlightInDesign = showSelectedHightlightInDesign;
            newPContent.ShowSelectedHightlightInDisplay = showSelectedHightlightInDisplay;
            newPContent.FocusSizeColor = focusedFrameColor;
            newPContent.LockMaskTransparency = maskSelectedTransparency;
            newPContent.TransparentBorderTransparency = maskMouseOverTransparency;

            for (int i = 0; i < GetAllPhotoContents().Count; i++)
                GetAllPhotoContents()[i].ContentSelection -= contentSelectionHandler;

            newPContent.IdPhotoData = idpData;
            newPContent.ContentSelection += contentSelectionHandler;
            newPContent.UpdatePhotoWidth(Global.cntLabelProduct.Width.Value.Value);
            newPContent.UpdatePhotoHeight(Global.cntLabelProduct.Height.Value.Value);
            reCalculate();
            newPContent.Width = (int)oryginalControlSize.Width / (int)ColumnsNum;
            newPContent.Height = (int)oryginalControlSize.Height / (int)RowsNum;

            if (ShowImages)
                bringToFrontImageContents();

            for (int i = 0; i < GetAllPhotoContents().Count; i++)
            {
                GetAllPhotoContents()[i].CloneContent -= newPContent_OnClone;
                GetAllPhotoContents()[i].CloneContent += newPContent_OnClone;
            }

            return newPContent;
        }

        /// <summary>
        /// reaguj na wystąpienie zaznaczenia
        /// </summary>
        /// <param name="photoID"></param>
        private void newPContent_OnSelectionOccured(string photoID)
        {
        }

        /// <summary>
        /// reaguj na opuszczenie elementu przez myszkę
        /// </summary>
        /// <param name="id"></param>
        private void newPContent_OnSendMouseLeaveToOtherContent(int id)
        {
        }

        /// <summary>
        /// obsługa zdarzenia klonu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="idpData"></param>
        private void newPContent_OnClone(object sender, IdPhotoData idpData)
        {
            // The sender must be a MainContent, whose CloneContent builds the copy; the copy's
            // photo data must have a photo file, whose modification date is then updated.
            MainContent imageCeontentSorce = ((MainContent)sender);
            PhotoContent newPContent = imageCeontentSorce.CloneContent(imageCeontentSorce, idpData);
            Controls.Add(newPContent);
            newPContent.ContentSelection += contentSelectionHandler;
            newPContent.IdPhotoData.PhotoFile.UpdatePropertyModifDate();
        }

        /// <summary>
        /// czyszczenie wszystkich zawartości
        /// </summary>
        private void ClearContents()
        {
            // Removes from the end and queries the list again on each pass, so the loop ends only
            // once Controls.Remove has taken every content out of GetAllContents; each removed
            // content is disposed.
            while (GetAllContents().Count > 0)
            {
                var lastContent = GetAllContents()[GetAllContents().Count - 1];
                Controls.Remove(lastContent);
                lastContent.Dispose();
            }
        }

        /// <summary>
        /// ponowne tworzenie zawartości
        /// </summary>
        private void RecreatePhotoContents()
        {
            UpdateSizeAndPosition();
        }

        /// <summary>
        /// reaguj na zmianę zaznaczenia
        /// </summary>
        /// <param name="photoID"></param>
        private void newPContent_OnContentSelectionChange(string photoID)
        {
            // Nothing is raised when no one is subscribed.
            OnContentSelectionChange?.Invoke(photoID);
        }

        /// <summary>
        /// reaguj na wciskanie klawiszy
        /// </summary>
        /// <param name="e"></param>
        private void newPContent_OnMCKeyDown(ref KeyEventArgs e)
        {
            // Delete removes the selected cell. For other keys, shift counts as pressed when Shift
            // is held globally or when the event has Shift without Alt and Control.
            if (e.KeyCode == Keys.Delete)
            {
                DeleteCurrentElement(sender: this);
            }
            else
            {
                foreach (PhotoContent photoContent in GetAllPhotoContents())
                {
                    if (photoContent.Height == -1)
                        photoContent.MMKeyDown((Control.ModifierKeys == Keys.Shift || (e.Shift && !e.Alt && !e.Control)), ref e);
                }
            }
        }
        public void DeleteCurrentElement(object sender)
        {
            // Nothing happens without a cell that is both ready and selected.
            MainContent selectedContent = GetSelectedContent();
            if (selectedContent == null)
                return;
            string selectedPhotoId = selectedContent.ImageID;
            // Every cell with the selected ImageID is removed, iterating backwards because removal
            // shortens the list, and cells are unlocked after each removal.
            for (int i = GetAllPhotoContents().Count - 1; i >= 0; i--)
            {
                PhotoContent content = GetAllPhotoContents()[i];
                if (content.ImageID == selectedPhotoId)
                {
                    // Detaches the BackgroundImage, which AddNewContent shares from the page, so
                    // the page and the other cells keep a usable image.
                    content.BackgroundImage = null;
                    Controls.Remove(content);
                    content.Dispose();
                    EnableLockComponent(false);
                }
            }
            // RunWorkerAsync throws InvalidOperationException while the worker is still busy.
            FotoEdytor.GetInstance().BackgroundWorkerAddViewImages.RunWorkerAsync();
        }

        /// <summary>
        /// zwraca zaznaczony element
        /// </summary>
        /// <returns></returns>
        private MainContent GetSelectedContent()
        {
            // Returns the first ready, selected cell in list order, or null.
            foreach (PhotoContent content in GetAllPhotoContents())
            {
                if (content.IsContentReady)
                {
                    if (content.ContentSelected)
                        return content;
                }
            }
            return null;
        }

        /// <summary>
        /// pobiera kopię listy obiektów
        /// </summary>
        /// <param name="withCustom"></param>
        /// <param name="withSeparator"></param>
        /// <returns></returns>
        private List<ContentSizeDef> GetCopyOfContentList(bool withCustom, bool withGroup, bool withSeparator)
        {
            // Each false flag drops entries of that type. The copies get their own name strings
            // and cloned begin and end rectangles, so editing them leaves predefiniedContentSizes
            // untouched.
            return predefiniedContentSizes.Where(def => (
            (withCustom == true || def.IdType != ContentSizeDef.ContentType.ecstCustom) &&
            (withGroup == true || def.IdType != ContentSizeDef.ContentType.ecstGroup) &&
            (withSeparator == true || def.IdType != ContentSizeDef.ContentType.ecstSeparator))).
            Select(def => new ContentSizeDef((string)def.Name.Clone(), (ContentSizeDef.ContentType)def.IdType, (RectangleFAssOutputable)def.RectBegin.Clone(), (RectangleFAssOutputable)def.RectEnd.Clone())).ToList();
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// upuszczenie przeciąganego elementu
        /// </summary>
        /// <param name="drgevent"></param>
        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            base.OnDragDrop(drgevent);
        }

        /// <summary>
        /// przeciąganie elementu nad kontrolką
        /// </summary>
        /// <param name="drgevent"></param>
        protected override void OnDragOver(DragEventArgs drgevent)
        {
            base.OnDragOver(drgevent);
        }

        /// <summary>
        /// zmiana rozmiaru kontrolki
        /// </summary>
        /// <param name="e"></param>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }

        #endregion

        #region Properities

        /// <summary>
        /// get/set the background color - this is the color of main sheet  pageContent element
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(typeof(Color), "White")]
        public Color BackgroundColor
        {
            get => backgroundColor;
            set => backgroundColor = value;
        }

        /// <summary>
        /// get/set the FocusedFrame color - this is the color of hightlight - frame of image
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(typeof(Color), "Blue")]
        public Color FocusedFrameColor
        {
            get => focusedFrameColor;
            set => focusedFrameColor = value;
        }

        /// <summary>
        /// Czy pokazywać focused frame
        /// </summary>
        [DefaultValue(true)]
        [Category("Appearance")]
        public bool ShowSelectedHightlightInDesign
        {
            get => showSelectedHightlightInDesign;
            set => showSelectedHightlightInDesign = value;
        }

        /// <summary>
        /// Czy pokazywać kolor maski gdy jest zdjęcie zaznaczone jako wybrane
        /// </summary>
        [DefaultValue(false)]
        [Category("Appearance")]
        public bool ShowSelectedHightlightInDisplay
        {
            get => showSelectedHightlightInDisplay;
            set => showSelectedHightlightInDisplay = value;
        }

        /// <summary>
        /// get/set the mask color if image is selected
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(typeof(Color), "Blue")]
        public Color MaskSelectedColor
        {
            get => maskSelectedColor;
            set => maskSelectedColor = value;
        }

        /// <summary>
        /// get/set the mask transparency if image is selected
        /// </summary>
        [DefaultValue(typeof(int), "50")]
        [Category("Appearance")]
        public int MaskSelectedTransparency
        {
            get => maskSelectedTransparency;
            set => maskSelectedTransparency = value;
        }

        /// <summary>
        /// get/set the dashed line - visible if image exit  - color
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(typeof(Color), "Black")]
        public Color MarginLineColor
        {
            get => marginLineColor;
            set => marginLineColor = value;
        }

        /// <summary>
        /// get/set the mask color over image
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(typeof(Color), "Yellow")]
        public Color MaskMouseOverColor
        {
            get => maskMouseOverColor;
            set => maskMouseOverColor = value;
        }

        /// <summary>
        /// get/set the mask transparency over image
        /// </summary>
        [DefaultValue(typeof(int), "50")]
        [Category("Appearance")]
        public int MaskMouseOverTransparency
        {
            get => maskMouseOverTransparency;
            set => maskMouseOverTransparency = value;
        }

        /// <summary>
        /// get/set the hightlight on image - only in design mode
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(false)]
        public bool ShowHightlight
        {
            get => showHightlight;
            set => showHightlight = value;
        }


        /// <summary>
        /// get/set the identifier of locking - if user can change the image content then LockContents = false, else true
        /// </summary>
        [Category("Behavior")]
        public bool LockContents
        {
            get => lockContents;
            set => lockContents = value;
        }

        /// <summary>
        /// obiekt definiujący arkusz
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public NestingObject NestingObject
        {
            // Setting this bypasses Assign, so no new layout runs.
            get => nestingObject;
            set => nestingObject = value;
        }

        /// <summary>
        /// dane o gotowych wymiarach
        /// </summary>
        [Browsable(false)]
        public List<ContentSizeDef> PredefiniedContentSizes
        {
            // Replaced by a new copy on every UpdateSizeAndPosition call.
            get => predefiniedContentSizes;
            set => predefiniedContentSizes = value;
        }

        /// <summary>
        /// nazwa pliku z obrazem tła
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public string PageBkMinFile
        {
            get => pageBkFile;
            set => pageBkFile = value;
        }
        #endregion

        private IContainer components = null;

        /// <summary>
        /// clear any resources
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: the control fills its parent, accepts drops, has a white background and
        /// zooms its background image; 719×269 is only the size before docking.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageContent));
            SuspendLayout();
            // 
            // PageContent
            // 
            AllowDrop = true;
            BackColor = Color.FromArgb((int)((byte)(255)), (int)((byte)(255)), (int)((byte)(255)));
            BackgroundImageLayout = ImageLayout.Zoom;
            Dock = DockStyle.Fill;
            Name = "PageContent";
            Size = new Size(719, 269);
            ResumeLayout(false);

        }
    }
}
