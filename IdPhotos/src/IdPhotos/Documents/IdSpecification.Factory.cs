using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MelnoLia.Geometry;
using MelnoLia.Imaging;
using MelnoLia.Units;

namespace IdPhotos.Documents
{
    /// <summary>
    /// The constructors and fields that the factory methods (IdSpecification.Generated.cs,
    /// IdSpecifications.cs) build specifications with.
    /// </summary>
    public partial class IdSpecification
    {
        #region Fields the factories set

        /// <summary>Resolution of the photo, dots per inch; 0 where the format leaves it open.</summary>
        public int DPI;

        private double faceHeightProc;
        private double topOffsetProc;

        /// <summary>
        /// Face (chin to crown) height as a fraction of the photo height; sets HeadHeight, e.g. 0.8
        /// of a 45 mm photo is a 36 mm head.
        /// </summary>
        public double FaceHeightProc
        {
            get { return faceHeightProc; }
            set
            {
                faceHeightProc = value;
                HeadHeight = new UnitValue(Size.Height.Value * (decimal)value, Size.Height.Unit);
            }
        }

        /// <summary>
        /// Space above the head (photo top to crown) as a fraction of the photo height; sets
        /// TopOffset.
        /// </summary>
        public double TopOffsetProc
        {
            get { return topOffsetProc; }
            set
            {
                topOffsetProc = value;
                TopOffset = new UnitValue(Size.Height.Value * (decimal)value, Size.Height.Unit);
            }
        }

        /// <summary>Photo top to crown, in the unit of the photo height.</summary>
        public UnitValue TopOffset;

        /// <summary>Photos printed for one order; 1 unless the format says otherwise.</summary>
        public int PrintCount = 1;
        public int PhotosPerSheetCount;
        public bool IncreasePassportPhotoSize;
        public bool IsBackground;
        public bool IsScottishHair;
        public bool UseTIFFfile;
        /// <summary>The factories' name for JpegFileSize, the largest file a digital format may have.</summary>
        public JpegSize JpegSize { get { return JpegFileSize; } set { JpegFileSize = value; } }
        /// <summary>Millimetre size shown beside the dpi of a digital format; null when not shown.</summary>
        public UnitSize? DpiAndMmSize;
        public int MinimumDistanceBetweenPhotos;

        // The older factories (IdSpecifications.cs) describe a photo by its code, its pixel size and
        // the rules that place and scale the face in it.
        public string _IdImageId;
        public string _residendVisa;
        public string Desc;
        /// <summary>Photo size in pixels.</summary>
        public System.Drawing.Size FotoSize;
        public UnitSize OuterSize;
        public double OffsetX;
        public double OffsetY;
        public PRule PositionX;
        public PRule PositionY;
        public PRule ScaleWidth;
        public PRule ScaleHeight;
        public List<(double?, double?)> PricePairs;
        public (double?, double?) DefaultPricePair;
        public double FotoWidthPixDin6;
        public double FotoHeightPixDin6;

        #endregion

        /// <summary>
        /// A format of the given document type, name, size and resolution; its country is the one
        /// the ID starts with ("DE_PASSPORT" is German). A size in pixels is taken at dpi.
        /// </summary>
        public IdSpecification(string id, DocumentType documentType, string documentName, UnitSize size, decimal dpi)
        {
            if (size.Width.Unit.Kind == UnitKind.Pixel && dpi > 0)
                size = new UnitSize(size.Width.Value, size.Height.Value, Unit.Pixels(dpi));
            ID = id;
            Enabled = true;
            DocumentType = documentType;
            DocumentName = documentName;
            Size = size;
            DPI = (int)dpi;
            Country = CountryOfId(id);
            if (dpi > 0)
            {
                UnitSize px = size.ConvertTo(Unit.Pixels(dpi));
                FotoSize = new System.Drawing.Size((int)px.Width, (int)px.Height);
            }
        }

        /// <summary>
        /// A format given by its offsets (mm), the rules placing the face horizontally and
        /// vertically and scaling its width and height, the photo size, the outer size and the
        /// pixel size. Without a pixel size the photo is taken at 300 dpi; with one, the dpi is
        /// the pixel width over the width in inches.
        /// </summary>
        public IdSpecification(string id, double offsetX, double offsetY, PRule positionX, PRule positionY, PRule scaleWidth, PRule scaleHeight,
            UnitSize size, UnitSize outerSize, int pxWidth = 0, int pxHeight = 0)
            : this(id, DocumentType.Other, PTLang.GetText(id), size, pxWidth > 0 ? (int)Math.Round(pxWidth / size.Width.ConvertTo(Unit.Inch).Value) : 300)
        {
            _IdImageId = id;
            _residendVisa = id;
            OffsetX = offsetX;
            OffsetY = offsetY;
            PositionX = positionX;
            PositionY = positionY;
            ScaleWidth = scaleWidth;
            ScaleHeight = scaleHeight;
            OuterSize = outerSize;
            if (pxWidth > 0)
                FotoSize = new System.Drawing.Size(pxWidth, pxHeight);
        }

        /// <summary>
        /// As above, with the sizes declared at their own resolution, which the photo takes when
        /// no pixel size is given.
        /// </summary>
        public IdSpecification(string id, double offsetX, double offsetY, PRule positionX, PRule positionY, PRule scaleWidth, PRule scaleHeight,
            UnitSizeMM size, UnitSizeMM outerSize, int pxWidth = 0, int pxHeight = 0)
            : this(id, offsetX, offsetY, positionX, positionY, scaleWidth, scaleHeight, size.Size, outerSize.Size, pxWidth, pxHeight)
        {
            if (pxWidth == 0 && size.Dpi > 0)
            {
                DPI = (int)size.Dpi;
                UnitSize px = Size.ConvertTo(Unit.Pixels(DPI));
                FotoSize = new System.Drawing.Size((int)px.Width, (int)px.Height);
            }
        }

        private static Dictionary<string, Country> countriesByCode;

        /// <summary>The catalogue country whose code starts the ID (before the first '_'); null if none.</summary>
        private static Country CountryOfId(string id)
        {
            if (countriesByCode == null)
            {
                countriesByCode = typeof(Countries).GetProperties(BindingFlags.Public | BindingFlags.Static)
                    .Where(p => p.PropertyType == typeof(Country))
                    .Select(p => (Country)p.GetValue(null))
                    .Where(c => c != null && c.Code != null && c.Code.Length == 2)
                    .GroupBy(c => c.Code).ToDictionary(g => g.Key, g => g.First());
            }
            int cut = id == null ? -1 : id.IndexOf('_');
            Country country;
            return cut > 0 && countriesByCode.TryGetValue(id.Substring(0, cut).ToUpperInvariant(), out country) ? country : null;
        }

        /// <summary>
        /// The application's current output, which formats that follow it (AU citizenship) read.
        /// </summary>
        internal static class apps
        {
            internal static OutputType OutputType { get; set; } = OutputType.Print;
        }

        /// <summary>
        /// Share of a German job-application photo's height below the chin, for the given output:
        /// the default ratio, as the Danish ones use.
        /// </summary>
        private static decimal RC_DE_JobApplication(int mmWidth, int mmHeight, int mmHeadHeight, OutputType output)
        {
            return PTLang.GetRatio("UnknownRC", "0.15");
        }

        /// <summary>
        /// The Dutch passport: 35 x 45 mm at 300 dpi (413 x 531 px), face centred and scaled
        /// with the photo, like the other 35 x 45 formats of IdSpecifications.cs; the head (chin
        /// to crown) 26 to 30 mm of the 45.
        /// </summary>
        private static IdSpecification base_NL_Passport()
        {
            IdSpecification id = new IdSpecification("NL_P",
                0.0, 0.0, new PDynamic(0.5), new PDynamic(0.5),
                new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
                new UnitSizeMM(35, 45, 300.0),
                new UnitSizeMM(35, 45, 300.0),
                413, 531);
            id.FaceHeightProc = 0.62; id.TopOffsetProc = 0.12;
            return id;
        }

        /// <summary>
        /// Dutch passport and ID card of children under 15: the passport geometry under its own
        /// code.
        /// </summary>
        private static IdSpecification base_NL_ChildrenUnder15()
        {
            IdSpecification id = base_NL_Passport();
            id.ID = id._IdImageId = id._residendVisa = "NL_CU15";
            id.DocumentName = PTLang.GetText(id.ID);
            return id;
        }

        /// <summary>
        /// A format that is a price-list entry: a photo of the given pixel size (300 dpi) with its
        /// price pairs; its name is the English one, else the ID.
        /// </summary>
        private static IdSpecification IdP_Create_GenericPriceListMock(string idImageId, string idFormatPoland = null, string idFormatEnglish = null, string idFormatDutch = null,
            int fotoWidthPix = 0, int fotoHeightPix = 0, double fotoWidthPixDin6 = 0, double fotoHeightPixDin6 = 0,
            List<(double?, double?)> pricePairs = null, (double?, double?) defaultPair = default)
        {
            IdSpecification id = new IdSpecification(idImageId, DocumentType.Other, idFormatEnglish ?? PTLang.GetText(idImageId), new UnitSize(fotoWidthPix, fotoHeightPix, Unit.Pixel), 300);
            id._IdImageId = id._residendVisa = idImageId;
            id.FotoWidthPixDin6 = fotoWidthPixDin6;
            id.FotoHeightPixDin6 = fotoHeightPixDin6;
            id.PricePairs = pricePairs ?? new List<(double?, double?)>();
            id.DefaultPricePair = defaultPair;
            return id;
        }
    }
}
