/*
 * A DbLinq data context that runs statistics queries against a SQLite database through a
 * connection the caller supplies, and exposes four entity tables for LINQ queries.
 */
namespace IdPhotos.Statistics
{
    using System.Data;
    using DbLinq.Data.Linq;
    using DbLinq.Sqlite;

    public class StatsDataContext : DataContext
    {
        /// <summary>
        /// The SQLite vendor makes DbLinq build SQL in the SQLite dialect.
        /// </summary>
        public StatsDataContext(IDbConnection connection)
            : base(connection, new SqliteVendor())
        {
        }

        /// <summary>
        /// Each table property calls GetTable each time it is read.
        /// </summary>
        public Table<MainInfo> MainInfo
        {
            get { return GetTable<MainInfo>(); }
        }

        public DbLinq.Data.Linq.Table<Orders> Orders
        {
            get { return GetTable<Orders>(); }
        }

        public Table<OrderTypes> OrderTypes
        {
            get { return GetTable<OrderTypes>(); }
        }

        public DbLinq.Data.Linq.Table<OrdersWithoutThumbnails> OrdersWithoutThumbnails
        {
            get { return GetTable<OrdersWithoutThumbnails>(); }
        }
    }
}
