using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Drawing;
using System.IO;

namespace IdPhotos.Statistics
{
    /// <summary>
    /// One row of the Orders table, thumbnail included; OrdersWithoutThumbnails maps the same
    /// columns through the view that leaves the thumbnail out.
    /// </summary>
    [Table(Name = "main.Orders")]
    public partial class Orders
    {
        [Column(Name = "ID", DbType = "INT", IsPrimaryKey = true)]
        public int ID { get; set; }

        [Column(Name = "CreateDate", DbType = "datetime", CanBeNull = false)]
        public DateTime CreateDate { get; set; }

        [Column(Name = "OrderTypeID", DbType = "INT", CanBeNull = false)]
        public int OrderTypeID { get; set; }

        [Column(Name = "IdDocumentName", DbType = "TEXT", CanBeNull = false)]
        public string IDDocumentName { get; set; }

        [Column(Name = "CustomerName", DbType = "TEXT", CanBeNull = false)]
        public string CustomerName { get; set; }

        [Column(Name = "HeadsCount", DbType = "INT", CanBeNull = false)]
        public int HeadsCount { get; set; }

        /// <summary>
        /// Printer and PrintFormat may be null; every other column except Thumbnail is declared
        /// non-null.
        /// </summary>
        [Column(Name = "Printer", DbType = "TEXT")]
        public string Printer { get; set; }

        [Column(Name = "PrintFormat", DbType = "TEXT")]
        public string PrintFormat { get; set; }

        [Column(Name = "Count", DbType = "INT", CanBeNull = false)]
        public int Count { get; set; }

        /// <summary>
        /// UpdateCheck.Never leaves the thumbnail out of the concurrency check, so a row update
        /// never compares the whole image.
        /// </summary>
        [Column(Name = "Thumbnail", DbType = "BINARY", UpdateCheck = UpdateCheck.Never)]
        public Binary Thumbnail { get; set; }

        /// <summary>
        /// The stored thumbnail as an image, or null when the order has none (anonymised or never
        /// saved).
        /// </summary>
        public Image ThumbnailBmp
        {
            get
            {
                // An empty binary is treated like null, so Image.FromStream never sees a
                // zero-length stream.
                if (Thumbnail == null || Thumbnail.Length == 0)
                    return null;
                // The stream is left open because GDI+ needs it for as long as the image lives;
                // each read decodes a new image.
                return Image.FromStream(new MemoryStream(Thumbnail.ToArray()));
            }
        }
    }

    [Table(Name = "main.MainInfo")]
    public partial class MainInfo
    {
        /// <summary>
        /// Read from its own table, apart from Orders.
        /// </summary>
        [Column(Name = "Version", DbType = "TEXT", CanBeNull = false)]
        public string Version { get; set; }
    }

    [Table(Name = "main.OrderTypes")]
    public partial class OrderTypes
    {
        [Column(Name = "ID", DbType = "INT", IsPrimaryKey = true)]
        public int ID { get; set; }

        [Column(Name = "Type", DbType = "TEXT", CanBeNull = false)]
        public string Type { get; set; }
    }
}
