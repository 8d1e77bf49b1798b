using System;
using System.Linq;
using MelnoLia.Units;

namespace MelnoLia.SDKPrinters.Citizen
{
    /// <summary>
    /// A paper size of the Citizen/DNP printers. ID is the media family the status library reports
    /// (0: OP900II, 3: CY/CZ01/DS620 rolls, 4: CX rolls); Code is the size the library names, e.g. "4x6".
    /// </summary>
    public class CitizenMedia : PrinterMedia
    {
        protected CitizenMedia((int id, string name) media, string code, decimal widthMm, decimal heightMm)
            : base(media.name, new UnitSize(new UnitValue(widthMm, Unit.Mm), new UnitValue(heightMm, Unit.Mm)))
        {
            ID = media.id;
            Code = code;
            IsSupported = true;
        }

        public int ID { get; }

        public string Code { get; }

        public bool IsSupported { get; set; }

        /// <summary>
        /// Every size of every family, the list the printers filter by ID.
        /// </summary>
        public static CitizenMedia[] All => new[] { 0, 3, 4 }.SelectMany(id => new CitizenMedia[]
        {
            new CitizenMedia_4x6((id, "102x152 (4\"x6\")")),
            new CitizenMedia_5x7((id, "127x178 (5\"x7\")")),
            new CitizenMedia_6x8((id, "152x203 (6\"x8\")")),
            new CitizenMedia_6x9((id, "152x229 (6\"x9\")")),
            new CitizenMedia_5x3_5((id, "89x127 (5\"x3.5\")"))
        }).ToArray();

        /// <summary>
        /// The media the library names by its code ("4x6", or "PC4x6" with the ribbon prefix); null for
        /// an empty or unknown code.
        /// </summary>
        public static CitizenMedia FromCode(string code)
        {
            if (string.IsNullOrEmpty(code))
                return null;
            int id = 4;
            var parts = code.Split(':');
            if (parts.Length == 2 && int.TryParse(parts[0], out id))
                code = parts[1];
            code = code.StartsWith("PC", StringComparison.OrdinalIgnoreCase) ? code.Substring(2) : code;
            return All.FirstOrDefault(m => m.ID == id && string.Equals(m.Code, code, StringComparison.OrdinalIgnoreCase));
        }
    }

    public class CitizenMedia_4x6 : CitizenMedia
    {
        public CitizenMedia_4x6((int, string) media) : base(media, "4x6", 102, 152) { }
    }

    public class CitizenMedia_5x7 : CitizenMedia
    {
        public CitizenMedia_5x7((int, string) media) : base(media, "5x7", 127, 178) { }
    }

    public class CitizenMedia_6x8 : CitizenMedia
    {
        public CitizenMedia_6x8((int, string) media) : base(media, "6x8", 152, 203) { }
    }

    public class CitizenMedia_6x9 : CitizenMedia
    {
        public CitizenMedia_6x9((int, string) media) : base(media, "6x9", 152, 229) { }
    }

    public class CitizenMedia_5x3_5 : CitizenMedia
    {
        public CitizenMedia_5x3_5((int, string) media) : base(media, "5x3.5", 89, 127) { }
    }

    public class CitizenMedia_4x7 : CitizenMedia
    {
        public CitizenMedia_4x7((int, string) media) : base(media, "4x7", 102, 178) { }
    }

    public class CitizenMedia_8x12_5 : CitizenMedia
    {
        public CitizenMedia_8x12_5((int, string) media) : base(media, "8x12.5", 203, 318) { }
    }

    public class CitizenMedia_4x3_5 : CitizenMedia
    {
        public CitizenMedia_4x3_5((int, string) media) : base(media, "4x3.5", 102, 89) { }
    }

    public class CitizenMedia_5x5 : CitizenMedia
    {
        public CitizenMedia_5x5((int, string) media) : base(media, "5x5", 127, 127) { }
    }

    public class CitizenMedia_5x8 : CitizenMedia
    {
        public CitizenMedia_5x8((int, string) media) : base(media, "5x8", 127, 203) { }
    }
}
