/*
 * Fills tagged text such as "<CustomerName>_<DD>" with values from a nesting page, its photo
 * files, the clock and the settings, for output file names and for the text printed on a page.
 * Both GenerateFileName overloads and Process end in format, which replaces each tag in three
 * casings and trims trailing separators; only the file-name path then normalizes the result. The
 * page-based overloads gather values through the GetAll methods, which share joinAll and return
 * comma-joined distinct values from the photo collection, or nothing when the page holds no
 * photos. Process first replaces the certificate tags and any photo code, so format handles only
 * what remains.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;

namespace IdPhotos
{
    internal static class ParametrizedTexts
    {
        /// <summary>
        /// Values go in as given; a null one becomes an empty string, so its tag disappears from
        /// the name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GenerateFileName(string fileNamingPattern,
                                                string srcFileName,
                                                string customerName,
                                                string idPhotoType,
                                                string idPhotoSize,
                                                string outputSize,
                                                string idPhotoCountry,
                                                string quantity,
                                                string userText = "")
        {
            // Every tag is filled first and the result then goes through NormalizeFileName, so
            // characters that come from the values themselves (date separators) are removed too.
            return MelnoLia.Imaging.SaveDialogHelper.NormalizeFileName(format(fileNamingPattern, srcFileName, customerName,
                idPhotoType, idPhotoSize, outputSize, idPhotoCountry, quantity, userText));
        }

        /// <summary>
        /// quantity is written with int.ToString; when the page holds no photo contents, all joined
        /// values are empty and only the size, quantity, user text and dates remain.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GenerateFileName(string fileNamingPattern, 
                                                IdPhotos.Nesting.NestingObject nestingObject, 
                                                IdPhotos.Package.IDPhotoClassCollection idPhotoClassCollection,
                                                int quantity,
                                                string userText="")
        {
            // Tag values come from every photo placed on the page(s); the output size is the page's.
            return GenerateFileName(fileNamingPattern, GetAllFileNames(nestingObject, idPhotoClassCollection),
                GetAllCustomers(nestingObject, idPhotoClassCollection), GetAllIdPhotoTypes(nestingObject, idPhotoClassCollection),
                GetAllIdPhotoSizes(nestingObject, idPhotoClassCollection), nestingObject.MySize.ConvertTo(MelnoLia.Units.Unit.SystemDefault).ToString(),
                GetAllIdPhotoCountries(nestingObject, idPhotoClassCollection), quantity.ToString(), userText);
        }

        /// <summary>
        /// Fills the tags of the text. Replace is case-sensitive: each tag is known in mixed case,
        /// upper case (file name, customer, type and comment upper-cased) and lower case. Trailing
        /// separators left by empty trailing tags are removed ("Photo_<UserComment>" gives "Photo").
        /// </summary>
        private static string format(string sourceText, string srcFileName, string customerName, string idPhotoType,
            string idPhotoSize, string outputSize, string idPhotoCountry, string quantity, string userComment)
        {
            // A null source text gives an empty result instead of an exception.
            StringBuilder sb = new StringBuilder(sourceText ?? string.Empty);
            // Read once, so every date tag in one call shows the same instant; "<DD>" and "<MM>"
            // cannot straddle midnight.
            DateTime now = DateTime.Now;
            // Style 0 keeps the tags as written, 1 upper-cases and 2 lower-cases them; in style 2
            // "<filename>" is matched and a file name "IMG_01" goes in as "img_01", while sizes,
            // countries, quantity, photo code and dates go in unchanged in every style.
            foreach (int style in new[] { 0, 1, 2 })
            {
                // A null value stays null here, and Replace turns it into an empty string.
                Func<string, string> text = t => t == null || style == 0 ? t : (style == 1 ? t.ToUpper() : t.ToLower());
                Replace(sb, text("<FileName>"), text(srcFileName));
                Replace(sb, text("<CustomerName>"), text(customerName));
                Replace(sb, text("<IDPhotoType>"), text(idPhotoType));
                Replace(sb, text("<IDPhotoSize>"), idPhotoSize);
                Replace(sb, text("<OutputSize>"), outputSize);
                // <PageSize> is a second name for the output size; both tags get outputSize.
                Replace(sb, text("<PageSize>"), outputSize);
                // The settings' keyword labels name the country and quantity IDPhotoCountry and OutputQuantity.
                Replace(sb, text("<IDPhotoCountry>"), idPhotoCountry);
                Replace(sb, text("<Country>"), idPhotoCountry);
                Replace(sb, text("<OutputQuantity>"), quantity);
                Replace(sb, text("<Quantity>"), quantity);
                Replace(sb, text("<UserComment>"), text(userComment));
                // <PhotoCode> gets the user comment as it is, never re-cased; Process may already
                // have filled the exact-case tag.
                Replace(sb, text("<PhotoCode>"), userComment);
                Replace(sb, text("<CurrentDate>"), now.ToShortDateString());
                // AddMonths keeps the day when it can and otherwise takes the last day of the
                // target month, so the 31st plus one month into a 30-day month gives the 30th.
                Replace(sb, text("<CurrentDate+1m>"), now.AddMonths(1).ToShortDateString());
                Replace(sb, text("<CurrentDate+6m>"), now.AddMonths(6).ToShortDateString());
                // Twelve digits, two each for year, month, day, hour, minute and second, so names
                // made within the same second are equal.
                Replace(sb, text("<AutoFileName>"), now.ToString("yyMMddHHmmss"));
                Replace(sb, text("<DD>"), now.ToString("dd"));
                Replace(sb, text("<MM>"), now.ToString("MM"));
                // "<YY>" is not a substring of "<YYYY>" because of the closing bracket, so the
                // two-digit tag leaves the four-digit one intact whatever the order.
                Replace(sb, text("<YY>"), now.ToString("yy"));
                Replace(sb, text("<YYYY>"), now.ToString("yyyy"));
            }
            // Only the end is trimmed, and only spaces, hyphens and underscores:
            // "<FileName>_<Quantity>" with file name "A_" and no quantity gives "A", dropping the
            // value's own underscore, while separators in the middle stay.
            return sb.ToString().TrimEnd(' ', '-', '_');
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string ConvertBoolToBiMarker(bool val)
        {
            // The marker stays in the text as markup: "<li_g>" for true, "<li_r>" for false.
            return val ? @"<li_g>" : @"<li_r>";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Process(
                                               string sourceText,
                                               IdPhotos.Nesting.NestingObject nObj, 
                                               IdPhotos.Package.IDPhotoClassCollection idFiles,
                                               string userText, 
                                               AdditionalParams additionalParams,
                                               bool certificateMode)
        {
            // The page's text: the same tags as the file name (not normalized); the photo code
            // comes from the additional parameters when they hold one.
            StringBuilder sb = new StringBuilder(sourceText ?? string.Empty);
            // Done before format, so only the exact-case "<PhotoCode>" takes the code from the
            // additional parameters; "<PHOTOCODE>", "<photocode>" and an exact-case tag left when
            // there is no code get the user text in format.
            if (additionalParams != null && !string.IsNullOrEmpty(additionalParams.PhotoCode))
                Replace(sb, "<PhotoCode>", additionalParams.PhotoCode);
            // Certificate tags are filled only in certificate mode, with at least one photo that
            // has a detection profile; otherwise they stay in the text, because format does not
            // replace them.
            if (certificateMode && idFiles.Count > 0 && idFiles[0].AutoDetectProfile != null)
            {
                // A certificate describes the first photo: the studio, the document and a green
                // or red marker per check (every check also needs a detected face).
                IdPhotos.Package.AutoDetectProfile ap = idFiles[0].AutoDetectProfile;
                IdPhotos.Properties.Settings settings = IdPhotos.Properties.Settings.Default;
                // Without a detected face, every <bi_...> marker below turns red.
                bool face = ap.IsFaceDetected;
                Replace(sb, "<bit_Document>", idFiles[0].IDDispalyName);
                // "g" is the current culture's short date followed by its short time.
                Replace(sb, "<bit_PrintDate>", DateTime.Now.ToString("g"));
                Replace(sb, "<bit_PrintedBy>", settings.PhotographerName);
                // City and address are always joined with ", ", so two empty settings leave a lone
                // ", ".
                Replace(sb, "<bit_Address>", settings.PhotographerCity + ", " + settings.PhotographerAddress);
                Replace(sb, "<bit_Phone>", settings.PhotographerPhone);
                // These five markers depend on the face alone.
                foreach (string check in new[] { "<bi_HeadSize>", "<bi_HeadPosition>", "<bi_Rotation>", "<bi_Contrast>", "<bi_NaturalSkinTones>" })
                    Replace(sb, check, ConvertBoolToBiMarker(face));
                // Each marker from here on is green only when a face is found and its listed flags
                // are clear (for the eyes, when both eyes are detected); for example, Underexposed
                // set gives "<li_r>" even with a face.
                Replace(sb, "<bi_EyesOpenGoodVisible>", ConvertBoolToBiMarker(ap.IsLeftEyeDetected && ap.IsRightEyeDetected && face));
                Replace(sb, "<bi_NeutralFace>", ConvertBoolToBiMarker(!ap.TeethVisible && face));
                Replace(sb, "<bi_EyesInShadow>", ConvertBoolToBiMarker(!ap.EyesInShadow && face));
                Replace(sb, "<bi_Sunglasses>", ConvertBoolToBiMarker(!ap.EyesInShadow && face));
                Replace(sb, "<bi_GlearOnGlasses>", ConvertBoolToBiMarker(!ap.WhiteReflectionsInEyesArea && !ap.GreenReflectionsInEyesAres && face));
                Replace(sb, "<bi_Background>", ConvertBoolToBiMarker(!ap.NotUniformityLight && face));
                Replace(sb, "<bi_UnderExposed>", ConvertBoolToBiMarker(!ap.Underexposed && face));
                Replace(sb, "<bi_OverExposed>", ConvertBoolToBiMarker(!ap.Overexposed && face));
                Replace(sb, "<bi_Hotspots>", ConvertBoolToBiMarker(!ap.GeneralReflectionsOnFace && face));
                Replace(sb, "<bi_UniformLight>", ConvertBoolToBiMarker(!ap.NotUniformityLight && face));
                // The overall result ignores the face: approved gives "<color_g>", otherwise
                // "<color_y>"; an approved photo also swaps the hint tag for "<hide>", while an
                // unapproved one just removes it.
                Replace(sb, "<bii_Result>", ap.IsApproved ? "<color_g>" : "<color_y>");
                Replace(sb, "<bii_ShowHint>", ap.IsApproved ? "<hide>" : "");
            }
            // Quantity is the number of photo files, or empty in certificate mode so its tags
            // vanish and trailing separators are trimmed; the output size is the page size in the
            // system default unit.
            return format(sb.ToString(), GetAllFileNames(nObj, idFiles), GetAllCustomers(nObj, idFiles), GetAllIdPhotoTypes(nObj, idFiles),
                GetAllIdPhotoSizes(nObj, idFiles), nObj.MySize.ConvertTo(MelnoLia.Units.Unit.SystemDefault).ToString(),
                GetAllIdPhotoCountries(nObj, idFiles), certificateMode ? string.Empty : idFiles.Count.ToString(), userText);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Replace(StringBuilder sb, string paramName, string paramValue)
        {
            // StringBuilder.Replace is ordinal and case-sensitive and replaces every occurrence; a
            // null value becomes an empty string, so the tag is removed.
            sb.Replace(paramName, paramValue ?? string.Empty);
        }

        /// <summary>
        /// The distinct values of the photos laid out on the page, comma-joined in their order; empty
        /// values are left out, and so is a value found in the list already (by substring search).
        /// </summary>
        private static string joinAll(IdPhotos.Nesting.NestingObject nestingObject,
                                      IdPhotos.Package.IDPhotoClassCollection idPhotoClassCollection,
                                      Func<IdPhotos.Package.IDPhotoFile, string> value)
        {
            string list = string.Empty;
            // The page is only checked for having photo contents; the values come from the
            // collection, so a page with no contents gives an empty string even when the
            // collection has files.
            if (nestingObject.PhotoContentList.Count == 0)
                return list;
            foreach (IdPhotos.Package.IDPhotoFile idpFile in idPhotoClassCollection)
            {
                // Null entries and empty values are skipped.
                string text = idpFile == null ? null : value(idpFile);
                // IndexOf is a culture-sensitive substring test: with "ABC" already listed, "AB"
                // is skipped, but "ABC" after "AB" is added, giving "AB,ABC".
                if (!string.IsNullOrEmpty(text) && list.IndexOf(text) < 0)
                    list += (list == string.Empty ? "" : ",") + text;
            }
            return list;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetAllCustomers(IdPhotos.Nesting.NestingObject nestingObject, 
                                               IdPhotos.Package.IDPhotoClassCollection idPhotoClassCollection)
        {
            return joinAll(nestingObject, idPhotoClassCollection, f => f.CustomerName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetAllIdPhotoCountries(IdPhotos.Nesting.NestingObject nestingObject, 
                                                      IdPhotos.Package.IDPhotoClassCollection idPhotoClassCollection)
        {
            // A missing specification or country gives null, which joinAll leaves out.
            return joinAll(nestingObject, idPhotoClassCollection, f => f.IdSpecification?.Country?.Name);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetAllIdPhotoTypes(IdPhotos.Nesting.NestingObject nestingObject, 
                                                  IdPhotos.Package.IDPhotoClassCollection idPhotoClassCollection)
        {
            return joinAll(nestingObject, idPhotoClassCollection, f => f.IDDispalyName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetAllIdPhotoSizes(IdPhotos.Nesting.NestingObject nestingObject, 
                                                  IdPhotos.Package.IDPhotoClassCollection idPhotoClassCollection)
        {
            return joinAll(nestingObject, idPhotoClassCollection, f => f.OutputSize.ToString());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetAllFileNames(IdPhotos.Nesting.NestingObject nestingObject, 
                                               IdPhotos.Package.IDPhotoClassCollection idPhotoClassCollection)
        {
            // Only the name, without folder and extension, is used: a path ending in "img01.jpg"
            // gives "img01".
            return joinAll(nestingObject, idPhotoClassCollection, f => System.IO.Path.GetFileNameWithoutExtension(f.OryginalFileName));
        }
    }
}
