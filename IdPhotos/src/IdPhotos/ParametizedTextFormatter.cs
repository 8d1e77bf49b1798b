/*
 * Expands angle-bracket tags in template text into ID photo data, both for output file names and
 * for the text of a per-photo certificate. The file-name and generic paths collect values from
 * every photo placed in a nesting object through the GetAll* helpers, which join distinct values
 * with commas. They pass those values as strings to the string Format, which replaces each tag in
 * its mixed, upper and lower case spellings and trims trailing separators. GenFileName also runs
 * that result through file-name normalization. FormatCertificate describes only the first placed
 * photo and adds measurement, studio and check tags. The class holds no state, so the methods can
 * be called in any order.
 */
using IdPhotos.Package;
using IdPhotos.Nesting;
using IdPhotos.Properties;
using System.Linq;
using System.Text;
using System;
using MelnoLia.Units;

namespace IdPhotos
{
    // ***********************************************************************
    /// <summary>
    /// Description of ParametizedTextFormatter.
    /// </summary>
    // ***********************************************************************
    static class ParametizedTextFormatter
    {



        // *******************************************************
        /// <summary>
        /// GenFileName
        /// </summary>
        // *******************************************************
        internal static string GenFileName(string fileNamingPattern, string srcFileName, string customerName,
            string idPhotoType, string idPhotoSize, string outputSize, string idPhotoCountry,
            string quantity, string userComment = "")
        {
            // Tags are expanded first and normalization runs afterwards, so values inserted for
            // tags pass through the same file-name normalization as the pattern's literal text.
            string fileName = Format(fileNamingPattern,
                    srcFileName, customerName, idPhotoType, idPhotoSize, outputSize, idPhotoCountry, quantity, userComment);

            return MelnoLia.Imaging.SaveDialogHelper.NormalizeFileName(fileName);
        }

        // *******************************************************
        /// <summary>
        /// GenFileName
        /// </summary>
        // *******************************************************
        internal static string GenFileName(string fileNamigPattern, NestingObject nestingObject, IDPhotoClassCollection idPhotoClassCollection,
            int quantity, string userComment = "")
        {
            // The pattern is used unchanged; every value below comes from the photos placed in
            // nestingObject, each as a comma-joined list that is empty text when no placed photo
            // matches a file in the collection.
            string normalizedFromParam = fileNamigPattern;

            string srcFileName = GetAllFileNames(nestingObject, idPhotoClassCollection);
            string customerName = GetAllCustomers(nestingObject, idPhotoClassCollection);
            string idPhotoType = GetAllIdPhotoTypes(nestingObject, idPhotoClassCollection);
            string idPhotoSize = GetAllIdPhotoSizes(nestingObject, idPhotoClassCollection);


            // The nesting object's size is converted to the system default unit before it becomes
            // text, so <OutputSize> and <PageSize> follow that unit setting rather than the
            // object's own unit.
            UnitSize unitSizeInMm = nestingObject.MySize;
            unitSizeInMm = unitSizeInMm.ConvertTo(Unit.SystemDefault);

            string outputSize = unitSizeInMm.ToString();
            string idPhotoCountry = GetAllIdPhotoCountries(nestingObject, idPhotoClassCollection);

            // Quantity is passed as its decimal text, e.g. 4 becomes "4", and userComment defaults
            // to empty text, so the comment tags vanish when no comment is given.
            string fileName = ParametizedTextFormatter.GenFileName(normalizedFromParam, srcFileName, customerName,
                idPhotoType, idPhotoSize, outputSize, idPhotoCountry, quantity.ToString(), userComment);

            return fileName;
        }
        // *******************************************************
        /// <summary>
        /// String normalization as sholud be.
        /// </summary>
        // *******************************************************
        internal static string Format(string sourceText, string srcFileName, string customerName, string idPhotoType,
            string idPhotoSize, string outputSize, string idPhotoCountry, string quantity, string userComment)
        {
            // StringBuilder.Replace matches ordinally and replaces every occurrence, so each
            // spelling needs its own call. Tags end with '>', so a short tag such as <YY> never
            // matches inside <YYYY>. All calls act on the same buffer in sequence, so a value that
            // itself contains a tag handled by a later call is expanded too, e.g. a customer name
            // holding "<Quantity>". Every string argument must be non-null, because several are
            // passed through ToUpper or ToLower.
            StringBuilder _sB = new StringBuilder(sourceText);

            // Mixed-case spellings insert values exactly as given; <PageSize> is an alias for
            // <OutputSize>, and <PhotoCode> is an alias for <UserComment>.
            _sB.Replace(@"<FileName>", srcFileName);
            _sB.Replace(@"<CustomerName>", customerName);
            _sB.Replace(@"<IDPhotoType>", idPhotoType);
            _sB.Replace(@"<IDPhotoSize>", idPhotoSize);
            _sB.Replace(@"<OutputSize>", outputSize);
            _sB.Replace(@"<PageSize>", outputSize);
            _sB.Replace(@"<Country>", idPhotoCountry);
            _sB.Replace(@"<Quantity>", quantity);
            _sB.Replace(@"<UserComment>", userComment);
            _sB.Replace(@"<PhotoCode>", userComment);
            // DateTime.Now is read separately for each date tag; short dates use the current
            // culture's format, and +1m and +6m add calendar months.
            _sB.Replace(@"<CurrentDate>", DateTime.Now.ToShortDateString());
            _sB.Replace(@"<CurrentDate+1m>", DateTime.Now.AddMonths(1).ToShortDateString());
            _sB.Replace(@"<CurrentDate+6m>", DateTime.Now.AddMonths(6).ToShortDateString());
            // <AutoFileName> becomes a 12-digit timestamp with two digits each for year, month,
            // day, hour on the 24-hour clock, minute and second.
            _sB.Replace(@"<AutoFileName>", DateTime.Now.ToString("yyMMddHHmmss"));

            // In the upper-case group only file name, customer name, type and comment are
            // converted to upper case; sizes, country and quantity are inserted as given.
            _sB.Replace(@"<FILENAME>", srcFileName.ToUpper());
            _sB.Replace(@"<CUSTOMERNAME>", customerName.ToUpper());
            _sB.Replace(@"<IDPHOTOTYPE>", idPhotoType.ToUpper());
            _sB.Replace(@"<IDPHOTOSIZE>", idPhotoSize);
            _sB.Replace(@"<OUTPUTSIZE>", outputSize);
            _sB.Replace(@"<PAGESIZE>", outputSize);
            _sB.Replace(@"<COUNTRY>", idPhotoCountry);
            _sB.Replace(@"<QUANTITY>", quantity);
            _sB.Replace(@"<USERCOMMENT>", userComment.ToUpper());
            // The date-part tags give the zero-padded day, the zero-padded month, a two-digit year
            // and a four-digit year; they exist only in the upper- and lower-case groups, not in
            // the mixed-case group.
            _sB.Replace(@"<DD>", DateTime.Now.ToString("dd"));
            _sB.Replace(@"<MM>", DateTime.Now.ToString("MM"));
            _sB.Replace(@"<YY>", DateTime.Now.ToString("yy"));
            _sB.Replace(@"<YYYY>", DateTime.Now.ToString("yyyy"));
            _sB.Replace(@"<CURRENTDATE>", DateTime.Now.ToShortDateString());
            _sB.Replace(@"<CURRENTDATE+1m>", DateTime.Now.AddMonths(1).ToShortDateString());
            _sB.Replace(@"<CURRENTDATE+6m>", DateTime.Now.AddMonths(6).ToShortDateString());

            // The lower-case group mirrors the upper-case group using ToLower; <mm> yields the
            // month here, just as <MM> does above.
            _sB.Replace(@"<filename>", srcFileName.ToLower());
            _sB.Replace(@"<customername>", customerName.ToLower());
            _sB.Replace(@"<idphototype>", idPhotoType.ToLower());
            _sB.Replace(@"<idphotosize>", idPhotoSize);
            _sB.Replace(@"<outputsize>", outputSize);
            _sB.Replace(@"<pagesize>", outputSize);
            _sB.Replace(@"<country>", idPhotoCountry);
            _sB.Replace(@"<quantity>", quantity);
            _sB.Replace(@"<usercomment>", userComment.ToLower());
            _sB.Replace(@"<dd>", DateTime.Now.ToString("dd"));
            _sB.Replace(@"<mm>", DateTime.Now.ToString("MM"));
            _sB.Replace(@"<yy>", DateTime.Now.ToString("yy"));
            _sB.Replace(@"<yyyy>", DateTime.Now.ToString("yyyy"));
            _sB.Replace(@"<currentdate>", DateTime.Now.ToShortDateString());
            _sB.Replace(@"<currentdate+1m>", DateTime.Now.AddMonths(1).ToShortDateString());
            _sB.Replace(@"<currentdate+6m>", DateTime.Now.AddMonths(6).ToShortDateString());
            // Trailing spaces, dashes and underscores are trimmed, so a separator left before an
            // empty value disappears, e.g. "<FileName>_<UserComment>" with file name "img1" and no
            // comment gives "img1_" and then "img1". Separators in the middle of the text are
            // kept.
            return _sB.ToString().TrimEnd(' ', '-', '_');
        }
        /// <summary>
        /// Conbert bool result to 
        /// <li_g> for approuved ones or
        /// <li_r> for not approuved
        /// news paper formating
        /// </summary>
        /// <param name="val">bool value</param>
        /// <returns>string</returns>
        internal static string convertBoolToBiMarker(bool val){
                        
            // The returned strings are themselves tags and are left as they are in the text that
            // receives them; the result is never null.
            return val ? @"<li_g>" : @"<li_r>";
        }

        // *******************************************************
        /// <summary>
        /// Format. This function formats sourceText by replacing tags by appropriate data (style-sensitive)
        /// </summary>
        // *******************************************************
        public static string FormatCertificate(string sourceText, NestingObject nObj,
                                     IDPhotoClassCollection idFiles, string userComment)
        {
            // Only the first placed photo is described, so PhotoContentDataList must have at least
            // one entry. The matching file is looked up by FileName, and when none matches the
            // whole certificate is empty text.
            var idFile = idFiles.FirstOrDefault(file => file.FileName.Equals(nObj.PhotoContentDataList[0].AssociatedPhotoFile));

            if (idFile == null)
            {
                return "";
            }

            // Customer name and display name are passed to ToUpper and ToLower below, so they must
            // be non-null.
            var fileName = idFile.FileName;
            var customerName = idFile.CustomerName;
            var idPhotoType = idFile.IDDispalyName;
            var idPhotoSize = idFile.OutputSize;
            var outputSize = nObj.MySize.ConvertTo(Unit.SystemDefault).ToString();
            var idPhotoCountry = idFile.IdSpecification.Country.Name;
            var idPhotoAP = idFile.Preview.AutoDetectProfile; 
            var idPhotoPv = idFile.Preview;

            // imgdpi is derived from the output size height and the crop frame height, and every
            // millimetre conversion below uses it as the pixel unit.
            decimal imgdpi = MelnoLia.Units.UnitConverter.CalcDpiResolution(idPhotoSize.Height, idPhotoPv.CropFrame.Height);
            var inchRate = idPhotoPv.Factor;

            // The resolution printed in <bit_ImageQualityMm> is imgdpi divided by the preview's
            // Factor, truncated to an integer when it is printed.
            var rezlutionRrimalesInMm = imgdpi / (decimal)inchRate;

            // The pixel dimensions for <bit_ImageQualityPx> come from the preview's DivRectangleF
            // of the crop frame, rounded by RoundConversion.
            var imgReqSize = RoundConversion.RoundRect(idPhotoPv.DivRectangleF(idPhotoPv.CropFrame));

            // The same three spelling groups as in the string Format follow, but the mixed-case
            // <Country> and <AutoFileName> are not replaced and every quantity spelling becomes
            // empty text. After them come the bit_ tags, which take the display name, a general
            // date-time stamp, the studio name, address and phone from Settings, and the rotation
            // angle with one decimal.
            StringBuilder _sB = new StringBuilder(sourceText);
            _sB.Replace(@"<FileName>", fileName);
            _sB.Replace(@"<CustomerName>", customerName);
            _sB.Replace(@"<IDPhotoType>", idPhotoType);
            // The output size is inserted through its own ToString in every spelling, without case
            // conversion.
            _sB.Replace(@"<IDPhotoSize>", idPhotoSize.ToString());
            _sB.Replace(@"<OutputSize>", outputSize);
            _sB.Replace(@"<PageSize>", outputSize);
            _sB.Replace(@"<Quantity>", "");
            _sB.Replace(@"<UserComment>", userComment);
            _sB.Replace(@"<PhotoCode>", userComment);

            _sB.Replace(@"<FILENAME>", fileName.ToUpper());
            _sB.Replace(@"<CUSTOMERNAME>", customerName.ToUpper());
            _sB.Replace(@"<IDPHOTOTYPE>", idPhotoType.ToUpper());
            _sB.Replace(@"<IDPHOTOSIZE>", idPhotoSize.ToString());
            _sB.Replace(@"<OUTPUTSIZE>", outputSize);
            _sB.Replace(@"<PAGESIZE>", outputSize);
            _sB.Replace(@"<COUNTRY>", idPhotoCountry);
            _sB.Replace(@"<QUANTITY>", "");
            _sB.Replace(@"<USERCOMMENT>", userComment.ToUpper());
            _sB.Replace(@"<DD>", DateTime.Now.ToString("dd"));
            _sB.Replace(@"<MM>", DateTime.Now.ToString("MM"));
            _sB.Replace(@"<YY>", DateTime.Now.ToString("yy"));
            _sB.Replace(@"<YYYY>", DateTime.Now.ToString("yyyy"));
            _sB.Replace(@"<CurrentDate>", DateTime.Now.ToShortDateString());
            _sB.Replace(@"<CurrentDate+1m>", DateTime.Now.AddMonths(1).ToShortDateString());
            _sB.Replace(@"<CurrentDate+6m>", DateTime.Now.AddMonths(6).ToShortDateString());

            _sB.Replace(@"<filename>", fileName.ToLower());
            _sB.Replace(@"<customername>", customerName.ToLower());
            _sB.Replace(@"<idphototype>", idPhotoType.ToLower());
            _sB.Replace(@"<idphotosize>", idPhotoSize.ToString());
            _sB.Replace(@"<outputsize>", outputSize);
            _sB.Replace(@"<pagesize>", outputSize);
            _sB.Replace(@"<country>", idPhotoCountry);
            _sB.Replace(@"<quantity>", "");
            _sB.Replace(@"<usercomment>", userComment.ToLower());
            _sB.Replace(@"<dd>", DateTime.Now.ToString("dd"));
            _sB.Replace(@"<mm>", DateTime.Now.ToString("MM"));
            _sB.Replace(@"<yy>", DateTime.Now.ToString("yy"));
            _sB.Replace(@"<yyyy>", DateTime.Now.ToString("yyyy"));
            _sB.Replace(@"<currentdate>", DateTime.Now.ToShortDateString());
            _sB.Replace(@"<currentdate+1m>", DateTime.Now.AddMonths(1).ToShortDateString());
            _sB.Replace(@"<currentdate+6m>", DateTime.Now.AddMonths(6).ToShortDateString());
            //demanded tags
            //document type
            _sB.Replace(@"<bit_Document>",  idPhotoType ?? "");
            //<bit_PrintDate>	Data wydruku zdjęcia
            _sB.Replace(@"<bit_PrintDate>", DateTime.Now.ToString("g"));
            //<bit_PrintedBy>	Nazwa studia (drukującego)
            _sB.Replace(@"<bit_PrintedBy>", Properties.Settings.Default.PhotographerName);
            //<bit_Address>Adres studia (miasto, ulica+numer)</bit_Address>
            _sB.Replace(@"<bit_Address>", Properties.Settings.Default.PhotographerCity + ", "+Properties.Settings.Default.PhotographerAddress);
            //<bit_Phone>Numer telefonu studia</bit_Phone>
            _sB.Replace(@"<bit_Phone>", Properties.Settings.Default.PhotographerPhone);
            //<bit_Aligment>Kąt obrotu</bit_Aligment>
            _sB.Replace(@"<bit_Aligment>", (idPhotoPv.RotateAngle).ToString("F1")  ?? "");
            // unv is reused for each measurement below; each is a pixel count in the
            // Unit.Pixels(imgdpi) unit, converted to millimetres before printing.
            UnitValue unv;
            // The eye distance uses only the horizontal gap between the eye centres and takes its
            // absolute value, so it does not depend on which eye lies further left, e.g. X values
            // 700 and 400 give 300 pixels.
            unv = new UnitValue((decimal)Math.Abs(idPhotoAP.RightEyeCenter.X - idPhotoAP.LeftEyeCenter.X),(Unit.Pixels(imgdpi)));
            //<bit_EyesDistance>Odległość między oczyma w milimetrach</bit_EyesDistance>
            _sB.Replace(@"<bit_EyesDistance>", (unv.ConvertTo(Unit.Mm).ToString(1)) ?? "");

            //<bit_FaceHeight>Wysokość głowy w milimetrach (prosta z poziomu włosów do podbródka)</bit_FaceHeight>

            unv = new UnitValue((decimal)(idPhotoPv.FaceBottomLine - idPhotoPv.FaceTopLine), (Unit.Pixels(imgdpi)));
            // The face height is FaceBottomLine minus FaceTopLine, e.g. lines at 120 and 520 give
            // 400 pixels before conversion.
            _sB.Replace(@"<bit_FaceHeight>", (unv.ConvertTo(Unit.Mm).ToString(1)) ?? "");
            //<bit_FaceWidth>Szerokość głowy w milimetrach</bit_FaceWidth>
            unv = new UnitValue((decimal)idPhotoAP.FaceWidth, (Unit.Pixels(imgdpi)));
            // The face width is taken directly from the auto-detect profile's FaceWidth, in
            // pixels.
            _sB.Replace(@"<bit_FaceWidth>", (unv.ConvertTo(Unit.Mm).ToString(1)) ?? "");
            //<bit_EyesLevel>Pozycja oczu w milimetrach (liczone od spodu zdjęcia do środka oczu)</bit_EyesLevel>
            unv = new UnitValue((decimal)idPhotoPv.EyesLine, (Unit.Pixels(imgdpi)));
            // EyesLine is converted as it stands; no offset from any edge is applied here.
            _sB.Replace(@"<bit_EyesLevel>", (unv.ConvertTo(Unit.Mm).ToString(1)) ?? "");
            // The pixel size text has the form "WxH px", e.g. "413x531 px".
            _sB.Replace(@"<bit_ImageQualityPx>", String.Format("{0}x{1} px", imgReqSize.Width, imgReqSize.Height));
            // The assignment inside the expression leaves unv holding the output width. The width
            // is truncated to an integer (e.g. 35.5 prints as 35), the height is printed through
            // its own ToString, and a line break separates the size from the "@N dpi" resolution.
            _sB.Replace(@"<bit_ImageQualityMm>", string.Format("{0}x{1}\r\n@{2} dpi",(int)(unv = idPhotoSize.Width).Value, idPhotoSize.Height,(int) rezlutionRrimalesInMm));
            // Every check below includes IsFaceDetected, so when no face is detected all of them
            // print <li_r>; several of them depend on nothing else.
            _sB.Replace(@"<bi_HeadSize>", convertBoolToBiMarker(idPhotoAP.IsFaceDetected) ?? "");
            _sB.Replace(@"<bi_HeadPosition>", convertBoolToBiMarker(idPhotoAP.IsFaceDetected) ?? "");
            _sB.Replace(@"<bi_Rotation>", convertBoolToBiMarker(idPhotoAP.IsFaceDetected) ?? "");
            // The eyes check passes only when both eyes and the face were detected.
            _sB.Replace(@"<bi_EyesOpenGoodVisible>", convertBoolToBiMarker(idPhotoAP.IsLeftEyeDetected && idPhotoAP.IsRightEyeDetected && idPhotoAP.IsFaceDetected) ?? "");
            // Checks named after a defect pass when that defect flag is false, e.g. a neutral face
            // requires that no teeth are visible.
            _sB.Replace(@"<bi_NeutralFace>", convertBoolToBiMarker(!idPhotoAP.TeethVisible && idPhotoAP.IsFaceDetected) ?? "");
            _sB.Replace(@"<bi_EyesInShadow>", convertBoolToBiMarker(!idPhotoAP.EyesInShadow && idPhotoAP.IsFaceDetected) ?? "");
            // Sunglasses uses the same condition as eyes in shadow, so these two markers always
            // agree.
            _sB.Replace(@"<bi_Sunglasses>", convertBoolToBiMarker(!idPhotoAP.EyesInShadow && idPhotoAP.IsFaceDetected) ?? "");
            // Glare passes only when neither white nor green reflections were flagged in the eye
            // area.
            _sB.Replace(@"<bi_GlearOnGlasses>", convertBoolToBiMarker(!idPhotoAP.WhiteReflectionsInEyesArea && !idPhotoAP.GreenReflectionsInEyesAres && idPhotoAP.IsFaceDetected) ?? "");
            // Background and uniform light share the NotUniformityLight condition.
            _sB.Replace(@"<bi_Background>", convertBoolToBiMarker(!idPhotoAP.NotUniformityLight && idPhotoAP.IsFaceDetected) ?? "");
            _sB.Replace(@"<bi_UnderExposed>", convertBoolToBiMarker(!idPhotoAP.Underexposed && idPhotoAP.IsFaceDetected) ?? "");
            _sB.Replace(@"<bi_OverExposed>", convertBoolToBiMarker(!idPhotoAP.Overexposed && idPhotoAP.IsFaceDetected) ?? "");
            _sB.Replace(@"<bi_Contrast>", convertBoolToBiMarker(idPhotoAP.IsFaceDetected) ?? "");
            _sB.Replace(@"<bi_NaturalSkinTones>", convertBoolToBiMarker(idPhotoAP.IsFaceDetected) ?? "");
            _sB.Replace(@"<bi_Hotspots>", convertBoolToBiMarker(!idPhotoAP.GeneralReflectionsOnFace && idPhotoAP.IsFaceDetected) ?? "");
            _sB.Replace(@"<bi_UniformLight>", convertBoolToBiMarker(!idPhotoAP.NotUniformityLight && idPhotoAP.IsFaceDetected) ?? "");

            // The overall verdict depends on IsApproved alone, not on the individual markers
            // above.
            if (idPhotoAP.IsApproved)
            {
                _sB.Replace(@"<bii_Result>", @"<color_g>");
                // An approved photo turns the hint tag into <hide>, while an unapproved one gets
                // <color_y> and has the hint tag removed entirely.
                _sB.Replace(@"<bii_ShowHint>", @"<hide>");

            }else{
                _sB.Replace(@"<bii_Result>", @"<color_y>");
                _sB.Replace(@"<bii_ShowHint>", @"");
            }
            // Trailing separators are trimmed the same way as in the string Format.
            return _sB.ToString().TrimEnd(' ', '-', '_');
        }
        // *******************************************************
        /// <summary>
        /// Format. This function formats sourceText by replacing tags by appropriate data (style-sensitive)
        /// </summary>
        // *******************************************************
        internal static string Format(string sourceText, NestingObject nestingObject, IDPhotoClassCollection idPhotoClassCollection,
            int quantity, string userComment)
        {
            // Values are gathered exactly as in the nesting overload of GenFileName, but the
            // expanded text is returned without file-name normalization.
            string normalizedFromParam = sourceText;

            string srcFileName = GetAllFileNames(nestingObject, idPhotoClassCollection);
            string customerName = GetAllCustomers(nestingObject, idPhotoClassCollection);
            string idPhotoType = GetAllIdPhotoTypes(nestingObject, idPhotoClassCollection);
            string idPhotoSize = GetAllIdPhotoSizes(nestingObject, idPhotoClassCollection);

            UnitSize unitSizeInMm = nestingObject.MySize;
            unitSizeInMm = unitSizeInMm.ConvertTo(Unit.SystemDefault);

            string outputSize = unitSizeInMm.ToString();
            string idPhotoCountry = GetAllIdPhotoCountries(nestingObject, idPhotoClassCollection);
            string result = Format(normalizedFromParam, srcFileName, customerName, idPhotoType,
                            idPhotoSize, outputSize, idPhotoCountry, quantity.ToString(), userComment);
            
            return result;
        }
        /// <summary>
        /// Builds a comma-separated list of distinct customer names from the files placed in
        /// nestingObject, in placement order. A placed photo whose AssociatedPhotoFile matches no
        /// FileName, or whose customer name is null or empty, adds nothing, and an empty placement
        /// list gives empty text.
        /// </summary>
        internal static string GetAllCustomers(NestingObject nestingObject, IDPhotoClassCollection idPhotoClassCollection)
        {
            string customersList = string.Empty;

            foreach (var idpData in nestingObject.PhotoContentDataList)
            {
                // Takes the first file whose FileName equals the photo's associated file name.
                IDPhotoFile idpFile = idPhotoClassCollection.FirstOrDefault(file => file.FileName.Equals(idpData.AssociatedPhotoFile));

                if (idpFile != null)
                {
                    string customerName = idpFile.CustomerName;

                    if (!string.IsNullOrEmpty(customerName))
                    {
                        // A name is appended only when the list built so far does not already
                        // contain it as text, e.g. placed photos for customers A, B, A give "A,B";
                        // IndexOf searches the whole list, separators included.
                        if (customersList.IndexOf(customerName) < 0)
                        {
                            // A comma goes before every entry except the first, so the list has no
                            // leading or trailing comma.
                            if (customersList != string.Empty)
                                customersList += ",";

                            customersList += customerName;
                        }
                    }
                }
            }

            return customersList;
        }

        /// <summary>
        /// Follows the same scheme as GetAllCustomers, using the country name of each file's ID
        /// specification.
        /// </summary>
        internal static string GetAllIdPhotoCountries(NestingObject nestingObject, IDPhotoClassCollection idPhotoClassCollection)
        {
            string idPhotoCountriesList = string.Empty;

            foreach (var idpData in nestingObject.PhotoContentDataList)
            {
                IDPhotoFile idpFile = idPhotoClassCollection.FirstOrDefault(file => file.FileName.Equals(idpData.AssociatedPhotoFile));

                if (idpFile != null)
                {
                    string idPhotoCountry = idpFile.IdSpecification.Country.Name;

                    if (!string.IsNullOrEmpty(idPhotoCountry))
                    {
                        if (idPhotoCountriesList.IndexOf(idPhotoCountry) < 0)
                        {
                            if (idPhotoCountriesList != string.Empty)
                                idPhotoCountriesList += ",";

                            idPhotoCountriesList += idpFile.IdSpecification.Country.Name;
                        }
                    }
                }
            }

            return idPhotoCountriesList;
        }

        /// <summary>
        /// Follows the same scheme, using each file's display name.
        /// </summary>
        internal static string GetAllIdPhotoTypes(NestingObject nestingObject, IDPhotoClassCollection idPhotoClassCollection)
        {
            string photoTypesList = string.Empty;

            foreach (var idpData in nestingObject.PhotoContentDataList)
            {
                IDPhotoFile idpFile = idPhotoClassCollection.FirstOrDefault(file => file.FileName.Equals(idpData.AssociatedPhotoFile));

                if (idpFile != null)
                {
                    string photoType = idpFile.IDDispalyName;

                    if (!string.IsNullOrEmpty(photoType))
                    {
                        if (photoTypesList.IndexOf(photoType) < 0)
                        {
                            if (photoTypesList != string.Empty)
                                photoTypesList += ",";

                            photoTypesList += idpFile.IDDispalyName;
                        }
                    }
                }
            }

            return photoTypesList;
        }

        /// <summary>
        /// Follows the same scheme, using the text of each file's OutputSize; ToString is called
        /// once for the test and again for the append.
        /// </summary>
        internal static string GetAllIdPhotoSizes(NestingObject nestingObject, IDPhotoClassCollection idPhotoClassCollection)
        {
            string photoSizes = string.Empty;

            foreach (var idpData in nestingObject.PhotoContentDataList)
            {
                IDPhotoFile idpFile = idPhotoClassCollection.FirstOrDefault(file => file.FileName.Equals(idpData.AssociatedPhotoFile));

                if (idpFile != null)
                {
                    string idPixelSize = idpFile.OutputSize.ToString();

                    if (!string.IsNullOrEmpty(idPixelSize))
                    {
                        if (photoSizes.IndexOf(idPixelSize) < 0)
                        {
                            if (photoSizes != string.Empty)
                                photoSizes += ",";

                            photoSizes += idpFile.OutputSize.ToString();
                        }
                    }
                }
            }

            return photoSizes;
        }

        /// <summary>
        /// Follows the same scheme, but although files are matched by FileName, the list holds each
        /// file's OryginalFileName.
        /// </summary>
        internal static string GetAllFileNames(NestingObject nestingObject, IDPhotoClassCollection idPhotoClassCollection)
        {
            string fileNamesList = string.Empty;

            foreach (var idpData in nestingObject.PhotoContentDataList)
            {
                IDPhotoFile idpFile = idPhotoClassCollection.FirstOrDefault(file => file.FileName.Equals(idpData.AssociatedPhotoFile));

                if (idpFile != null)
                {
                    string oryginalFileName = idpFile.OryginalFileName;

                    if (!string.IsNullOrEmpty(oryginalFileName))
                    {
                        if (fileNamesList.IndexOf(oryginalFileName) < 0)
                        {
                            if (fileNamesList != string.Empty)
                                fileNamesList += ",";

                            fileNamesList += oryginalFileName;
                        }
                    }
                }
            }

            return fileNamesList;
        }
    }
}
