using System;
using System.Data;
using System.Data.Linq.Mapping;
using DbLinq.Data.Linq;
using DbLinq.Sqlite;

namespace IdPhotos
{
    /// <summary>
    /// A copy of the documents data file (SQLite): its records, each with the licence number
    /// and the date it was made under; the main window cuts old records of this licence out of it.
    /// </summary>
    public class StatisticsDataContainer : DataContext
    {
        public StatisticsDataContainer(IDbConnection connection)
            : base(connection, new SqliteVendor())
        {
        }

        public Table<DocumentsDataItem> Items
        {
            get { return GetTable<DocumentsDataItem>(); }
        }
    }

    [Table(Name = "main.Items")]
    public class DocumentsDataItem
    {
        [Column(Name = "Id", DbType = "INTEGER", IsPrimaryKey = true)]
        public long Id { get; set; }

        [Column(Name = "LicenceNumber", DbType = "TEXT")]
        public string LicenceNumber { get; set; }

        [Column(Name = "AppDate", DbType = "DATETIME")]
        public DateTime AppDate { get; set; }
    }

    /// <summary>
    /// Comparisons of entity values that the LINQ provider takes into its SQL.
    /// </summary>
    public static class LinqSqlEntityComparerExtension
    {
        /// <summary>
        /// Whether the value holds the part (false for a missing value).
        /// </summary>
        public static bool Contains(string value, string part)
        {
            return value != null && part != null && value.Contains(part);
        }
    }
}
