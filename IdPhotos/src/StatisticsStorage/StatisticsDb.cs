/*
 * Keeps order statistics in a SQLite file through static state. InitializeDatabase sets the file
 * paths and connection strings, creates the file with its tables, view and order type rows when
 * needed, and upgrades a version 1.0 schema to 2.0 before it sets IsInitialized. Orders are then
 * written either one at a time, each through its own short-lived data context, or between
 * BeginBatch and EndBatch, where one shared context holds the inserts. Reads open their own
 * contexts, and several of them can target a second file (DB0) when one was configured. Cleanup
 * deletes or anonymizes older orders and is refused while a batch context is open.
 */
using System;
using System.IO;
using System.Data.SQLite;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using IdPhotos.Statistics;
using MelnoLia.Settings;

namespace StatisticsStorage
{
    using System.Data;
    using System.Data.Linq;
    using System.Linq;
    using ErrorReporting;
    using ImageUtils;

    public static class StatisticsDb
    {
        /// <summary>
        /// These values match the IDs seeded into the OrderTypes table when the file is created,
        /// and InsertOrder stores the cast integer in OrderTypeID, so changing a number breaks the
        /// link to existing rows.
        /// </summary>
        public enum OrderTypes
        {
            Prints = 10,
            Export = 20,
            Burn = 30,
            Email = 40
        }
        // database works successfully.
        private static bool CreateDatabaseFile(string tableName, string filePath)
        {
            try
            {
                // create database file first.
                SQLiteConnection.CreateFile(filePath);

                // Existence is checked after CreateFile so that a failed creation returns false
                // and the caller skips building the schema.
                if (!File.Exists(filePath))
                {
                    return false;
                }

                FileInfo fileInfo = new FileInfo(filePath);
                Privileges.ApplyEveryoneFullControl(fileInfo);

                // The string uses the same DbLinq provider format as SetDatabasePaths; success
                // means the connection reached the Open state, and it is closed again before
                // returning.
                string dbLinqConnectionString = string.Format("DbLinqProvider=Sqlite;{0}={1};", @"Data Source", filePath);
                using (var connection = new SQLiteConnection(dbLinqConnectionString))
                {
                    connection.Open();
                    var successed = connection.State == ConnectionState.Open;
                    connection.Close();
                    return successed;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Both names get ".sqlite" appended and are combined with the folder, e.g. folder
        /// "C:\Stats" and name "stats" give "C:\Stats\stats.sqlite". The third argument is used as
        /// a file name base for DB0; when it is null or empty, the DB0 fields keep their previous
        /// values.
        /// </summary>
        private static void SetDatabasePaths(string folder, string dbFileName, string dbLinqConnectionString)
        {
            string dBFileFullName = dbFileName + ".sqlite";
            databaseFilePath = Path.Combine(folder, dBFileFullName);
            if (!string.IsNullOrEmpty(dbLinqConnectionString))
            {
                string dBFileFullName2 = dbLinqConnectionString + ".sqlite";
                db0FilePath = Path.Combine(folder, dBFileFullName2);
                db0ConnectionString = string.Format("DbLinqProvider=Sqlite;{0}={1};", @"Data Source", db0FilePath);
            }
            // Built from databaseFilePath through GetDatabasePath, so it must follow the
            // assignment above.
            dbConnectionString = string.Format("DbLinqProvider=Sqlite;{0}={1};", @"Data Source", GetDatabasePath());
        }

        /// <summary>
        /// Returns an unopened connection that the caller or its data context owns. DB0 is used
        /// only when it is both requested and configured; otherwise the main file is used.
        /// </summary>
        private static SQLiteConnection CreateConnection(bool fromDB0 = false)
        {
            string connectionString;

            if (fromDB0 && !string.IsNullOrEmpty(db0ConnectionString))
            {
                connectionString = db0ConnectionString;
            }
            else
            {
                connectionString = dbConnectionString;
            }
            var conn = new SQLiteConnection(connectionString);
            return conn;
        }

        public static bool BackupDatabase(string folder, string databaseFileName)
        {
            if (!Directory.Exists(folder))
            {
                // has nothing to backup
                ErrorReporter.WriteLogLine("Nothing to backup");
                return false;
            }

            ErrorReporter.WriteLogLine("DBBackup: BEGIN");
            
            try
            {
                string filename = databaseFileName + ".sqlite";
                string dbfile = Path.Combine(folder, filename);

                if (File.Exists(dbfile))
                {
                    ErrorReporter.WriteLogLine("DBFile exist: " + dbfile);

                    string backupDbFileName = databaseFileName + "_" + Application.ProductVersion + ".sqlite";
                    backupDbFileName = Path.Combine(folder, backupDbFileName);
                    
                    if (File.Exists(backupDbFileName))
                    {
                        ErrorReporter.WriteLogLine("Backup already done.: " + backupDbFileName);
                    }
                    else
                    {
                        //Backup to the 1st time version
                        ErrorReporter.WriteLogLine("Backup file: " + backupDbFileName);
                        File.Copy(dbfile, backupDbFileName);
                        ErrorReporter.WriteLogLine("Backup Success");                        
                    }

                    return true;
                }

                ErrorReporter.WriteLogLine("DBFile doesn't exist: " + dbfile);
                return false;
            }
            catch (Exception ex)
            {
                ErrorReporter.LogException(ex, "Backup DB exception", null);
            }

            return false;
        }

        /// <summary>
        /// Once IsInitialized is set, later calls return true at once, until ResetInitialized is
        /// called. libTrial is only stored as the recreate flag. Paths are set before any file work
        /// so that GetDatabasePath and the connection strings below point at the given folder.
        /// </summary>
        public static bool InitializeDatabase(bool libTrial, string folder, string dbFileName, string dbLinqConnectionString = null, bool removeOld = false)
        {
            if (IsInitialized)
            {
                return true;
            }
            SetRecreateRequested(libTrial);

            SetDatabasePaths(folder, dbFileName, dbLinqConnectionString);

            try
            {
                if (!Directory.Exists(folder))
                {
                    var directoryInfo = Directory.CreateDirectory(folder);
                    Privileges.ApplyEveryoneFullControl(directoryInfo);
                }

                bool createDBStructure = false;

                // Remove the older database file when requested.
                if (File.Exists(GetDatabasePath()) && removeOld)
                {
                    // With removeOld, an existing file is deleted and rebuilt. An existing file
                    // without removeOld is kept, createDBStructure stays false, and only the
                    // version upgrade below runs.
                    File.Delete(GetDatabasePath());
                    createDBStructure = CreateDatabaseFile(dbFileName, GetDatabasePath());
                }
                else if (!File.Exists(GetDatabasePath()))
                {
                    createDBStructure = CreateDatabaseFile(dbFileName, GetDatabasePath());
                }

                // The schema is built only when CreateDatabaseFile reported that the new file
                // opens.
                if (createDBStructure)
                {
                    using (var conn = new SQLiteConnection(dbConnectionString))
                    {
                        conn.Open();

                        // Create table in DB.
                        var cmd = conn.CreateCommand();
                        // MainInfo is meant to hold exactly one row; GetDatabaseVersion reads it
                        // with Single, so zero or several rows produce an empty version.
                        cmd.CommandText = @"
CREATE TABLE MainInfo(Version TEXT NOT NULL)";
                        cmd.ExecuteNonQuery();

                        cmd = conn.CreateCommand();
                        // ID has no autoincrement; InsertOrder computes each new ID itself.
                        cmd.CommandText = @"	
CREATE TABLE Orders(
    ID INT PRIMARY KEY,
    CreateDate datetime NOT NULL,
    OrderTypeID INT NOT NULL,
    IdDocumentName TEXT NOT NULL,
    CustomerName TEXT NOT NULL,
    HeadsCount INT NOT NULL,
    Printer TEXT NULL,
    PrintFormat TEXT NULL,
    Count INT NOT NULL,
    Thumbnail BINARY NULL)";
                        cmd.ExecuteNonQuery();

                        // Order type conts
                        cmd = conn.CreateCommand();
                        cmd.CommandText = @"
CREATE TABLE OrderTypes( 
    ID INT NOT NULL, 
    Type TEXT NOT NULL)
";
                        cmd.ExecuteNonQuery();

                        // Orders without thumbnail.
                        cmd = conn.CreateCommand();
                        // The view leaves out Thumbnail, so range listings read through
                        // OrdersWithoutThumbnails do not load image data.
                        cmd.CommandText = @"
CREATE VIEW OrdersWithoutThumbnail
AS
SELECT        ID, CreateDate, OrderTypeID, IdDocumentName, CustomerName, HeadsCount, Printer, PrintFormat, Count
FROM          Orders
";
                        cmd.ExecuteNonQuery();

                        cmd = conn.CreateCommand();
                        // A new file is seeded as version 1.0, so it goes straight through the 2.0
                        // upgrade below.
                        cmd.CommandText = @"
INSERT INTO MainInfo (Version) VALUES ('1.0');
INSERT INTO OrderTypes (ID, Type) VALUES (10, 'Print');
INSERT INTO OrderTypes (ID, Type) VALUES (20, 'Export');
INSERT INTO OrderTypes (ID, Type) VALUES (30, 'Burn');
INSERT INTO OrderTypes (ID, Type) VALUES (40, 'E-mail')";
                        cmd.ExecuteNonQuery();

                        conn.Close();
                    }
                }

                // Verison 1.0 -> version 2.0 to support Anonymouse and print theummbnail time out
                // as a result the CusterName is "substr(CustomerName, 1, 4) + '****'", Thumbnail is nothing
                // and IsAnonymouse is 1
                {
                    // An empty version means MainInfo could not be read as a single row, because
                    // GetDatabaseVersion swallows its errors; this is treated as fatal.
                    string version = GetDatabaseVersion();
                    if (string.IsNullOrEmpty(version))
                    {
                        throw new System.MissingMemberException("StatsDB Exception. No version information.");
                    }

                    if (version == "1.0")
                    {
                        using (var conn = new SQLiteConnection(dbConnectionString))
                        {
                            conn.Open();

                            var cmd = conn.CreateCommand();
                            // Existing rows get IsAnonymouse = 0, which AnonymizeOrdersBefore
                            // relies on to choose which rows to anonymize.
                            cmd.CommandText = @"ALTER TABLE Orders ADD IsAnonymouse INT DEFAULT 0;";
                            cmd.ExecuteNonQuery();

                            cmd = conn.CreateCommand();
                            cmd.CommandText = @"UPDATE MainInfo SET Version = '2.0';";
                            cmd.ExecuteNonQuery();

                            conn.Close();
                        }
                        // The version is read again to confirm the upgrade; anything but 2.0
                        // throws, and IsInitialized stays false.
                        version = GetDatabaseVersion();
                        if (string.IsNullOrEmpty(version))
                        {
                            throw new System.MissingMemberException("StatsDB Exception. No version information.");
                        }
                        if (version != "2.0")
                        {
                            throw new System.MissingMemberException("StatsDB Exception. Update to version 2.0 failed.");
                        }
                    }

                    // Any version other than 1.0, including 2.0, passes through unchanged.
                    IsInitialized = true;

                    return true;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Makes the next InitializeDatabase call redo path setup, file creation and the version
        /// check.
        /// </summary>
        public static void ResetInitialized()
        {
            IsInitialized = false;
        }

        /// <summary>
        /// An open context is ended first through EndBatch(false), which submits its pending
        /// changes. With batchMode true, inserts wait for EndBatch; with false they share the
        /// context but are submitted one at a time. The method returns true in every case.
        /// </summary>
        public static bool BeginBatch(bool batchMode = false, bool avoidDelayCommit = false)
        {
            if (HasActiveContext())
            {
                EndBatch(false);
            }

            batchInsertMode = batchMode;
            dataContext = new StatsDataContext(CreateConnection());

            return true;
        }

        /// <summary>
        /// Submits pending changes unless ignoreChanges is set, then disposes the context. With no
        /// context open, it only resets the batch fields.
        /// </summary>
        public static void EndBatch(bool ignoreChanges = false)
        {
            if (HasActiveContext())
            {
                if (!ignoreChanges)
                {
                    dataContext.SubmitChanges();
                }

                dataContext.Dispose();
            }

            batchInsertMode = false;

            currentOrder = null;
            dataContext = null;
        }

        /// <summary>
        /// A non-null context marks an open batch for inserts, cleanup refusal and version reads.
        /// </summary>
        public static bool HasActiveContext() { return dataContext != null; }
        /// <summary>
        /// Holds the last order inserted through the shared context. In batch mode it may not be in
        /// the table yet, which is why InsertOrder takes its ID into account.
        /// </summary>
        private static Orders currentOrder;

        public static string GetDatabasePath() { return databaseFilePath; }

        /// <summary>
        /// Reports the libTrial value stored by the last InitializeDatabase call that got past the
        /// IsInitialized check.
        /// </summary>
        public static bool IsRecreateRequested() { return recreateRequested; }

        private static void SetRecreateRequested(bool value) { recreateRequested = value; }

        public static void InsertOrder(DateTime orderTime, string customerName, int headsCount, int count, string documentName, OrderTypes orderType, Bitmap thumbnailBmp = null, string printer = null, string printFormat = null)
        {
            // Uses the shared batch context when one is open; otherwise a temporary context that
            // is disposed at the end.
            StatsDataContext myStatsDataContext = dataContext ?? new StatsDataContext(CreateConnection());

            // Find out greatest ID
            long last = Math.Max(GetLastOrderId(), currentOrder != null ? currentOrder.ID : 0);

            // The new ID is one more than the largest ID in Orders or in the last order of the
            // open context, so an empty table gives ID 1. The lookup opens its own connection
            // and does not go through the data context.
            var newOrder = new Orders
            {
                ID = (int)last + 1,
                CreateDate = orderTime,
                CustomerName = customerName,
                HeadsCount = headsCount,
                Count = count,
                IDDocumentName = documentName,
                OrderTypeID = (int)orderType,
                Printer = printer,
                PrintFormat = printFormat,
                Thumbnail = ImageEffects.ImageToBytes(thumbnailBmp)
            };

            // Example: a table maximum of 7 and an unsubmitted batch order with ID 8 give the new
            // order ID 9.
            myStatsDataContext.Orders.InsertOnSubmit(newOrder);

            if (!batchInsertMode)
            {
                // Outside batch mode the insert is submitted at once with ContinueOnConflict; in
                // batch mode it waits for EndBatch.
                myStatsDataContext.SubmitChanges(ConflictMode.ContinueOnConflict);
            }

            // The shared context keeps the order as currentOrder; a temporary context is disposed
            // after its submit.
            if (HasActiveContext())
            {
                // use the permanenet connection
                currentOrder = newOrder;
            }
            else
            {
                myStatsDataContext.Dispose();
            }
        }

        /// <summary>
        /// Stamps the order with the current local time.
        /// </summary>
        public static void AddOrder(string customerName, int headsCount, int count, string documentName, OrderTypes orderType, Bitmap thumbnailBmp = null, string printer = null, string printFormat = null)
        {
            InsertOrder(DateTime.Now, customerName, headsCount, count, documentName, orderType, thumbnailBmp, printer, printFormat);
        }

        /// <summary>
        /// Works only after an insert made within an open context; otherwise it returns false. The
        /// order is tracked by that context, so Count 2 increased by 3 is stored as 5 on the next
        /// submit, which happens here outside batch mode.
        /// </summary>
        public static bool AddToLastOrderCount(int increaseCountNumber)
        {
            if (!HasActiveContext() || currentOrder == null)
            {
                return false;
            }
            currentOrder.Count += increaseCountNumber;

            if (!batchInsertMode)
            {
                dataContext.SubmitChanges();
            }

            return true;
        }

        /// <summary>
        /// Returns false without touching data while a batch context is open. The date is formatted
        /// with the invariant culture as yyyy-MM-dd, so its time of day is dropped and SQLite
        /// compares CreateDate against that text.
        /// </summary>
        public static bool DeleteOrdersBefore(DateTime olderThan)
        {
            if (HasActiveContext())
            {
                return false;
            }

            using (var myStatsDataContext = new StatsDataContext(CreateConnection()))
            {
                string sqlCommand = string.Format(CultureInfo.InvariantCulture, "delete from Orders where CreateDate < '{0:yyyy-MM-dd}'", olderThan);
                myStatsDataContext.ExecuteCommand(sqlCommand);
            }

            return true;
        }

        public static bool AnonymizeOrdersBefore(DateTime olderThan)
        {
            if (HasActiveContext())
            {
                return false;
            }

            using (var myStatsDataContext = new StatsDataContext(CreateConnection()))
            {
                // Keeps the first four characters and appends four asterisks, e.g. "Customer"
                // becomes "Cust****". It clears the thumbnail and sets the flag, and the
                // IsAnonymouse = 0 filter keeps rows that are already anonymized from being
                // shortened again.
                string sqlCommand = string.Format(CultureInfo.InvariantCulture, "update Orders set CustomerName = substr(CustomerName, 1, 4) || '****', Thumbnail = NULL, IsAnonymouse = 1 where IsAnonymouse = 0 and CreateDate < '{0:yyyy-MM-dd}'", olderThan);
                myStatsDataContext.ExecuteCommand(sqlCommand);
            }

            return true;
        }

        /// <summary>
        /// Reads the single MainInfo row through the shared or a temporary context. Any error, such
        /// as a missing table or zero or several rows, is written to the console, and the result is
        /// an empty string. Only a temporary context is disposed.
        /// </summary>
        public static string GetDatabaseVersion()
        {
            string version = string.Empty;
            StatsDataContext db = dataContext ?? new StatsDataContext(CreateConnection());
            try
            {
                var table = db.GetTable<MainInfo>();
                version = table.Select(main => main.Version).Single();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
            if (!HasActiveContext())
            {
                db.Dispose();
            }

            return version;
        }

        /// <summary>
        /// Queries the main file over its own connection, bypassing the data context, so
        /// unsubmitted batch orders are not seen. MAX over an empty table gives NULL, which becomes
        /// 0.
        /// </summary>
        public static long GetLastOrderId()
        {
            // Find out greatest ID
            using (SQLiteConnection conn = new SQLiteConnection(dbConnectionString))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = "SELECT MAX(ID) AS Last FROM Orders";
                var id = cmd.ExecuteScalar();
                conn.Close();

                return id == DBNull.Value ? 0 : (long)id;
            }
        }

        /// <summary>
        /// Uses two ordered queries for the two ends of the range. An empty table returns false,
        /// with MinValue and MaxValue as an open range.
        /// </summary>
        public static bool TryGetDateRange(out DateTime earliest, out DateTime latest, bool fromDB0 = false)
        {
            using (var myStatsDataContext = new StatsDataContext(CreateConnection(fromDB0)))
            {
                Orders earliestOrder = myStatsDataContext.Orders.OrderBy(o => o.CreateDate).FirstOrDefault();
                Orders latestOrder = myStatsDataContext.Orders.OrderByDescending(o => o.CreateDate).FirstOrDefault();

                if (earliestOrder != null && latestOrder != null)
                {
                    earliest = earliestOrder.CreateDate;
                    latest = latestOrder.CreateDate;

                    return true;
                }

                earliest = DateTime.MinValue;
                latest = DateTime.MaxValue;

                return false;
            }
        }

        /// <summary>
        /// Counts only the main file, through a separate context, so inserts still pending in a
        /// batch are not included.
        /// </summary>
        public static int CountOrders()
        {
            using (var myStatsDataContext = new StatsDataContext(CreateConnection()))
            {
                return myStatsDataContext.Orders.Count();
            }
        }

        /// <summary>
        /// Both bounds are exclusive. Results include thumbnails and are materialized before the
        /// context is disposed.
        /// </summary>
        public static Orders[] GetOrdersInRange(DateTime fromTime, DateTime toTime, bool fromDB0 = false)
        {
            using (var myStatsDataContext = new StatsDataContext(CreateConnection(fromDB0)))
            {
                var orders = myStatsDataContext.Orders.Where(order => order.CreateDate > fromTime && order.CreateDate < toTime);
                return orders.ToArray();
            }
        }

        public static OrdersWithoutThumbnails[] GetOrdersWithoutThumbnailInRange(DateTime fromTime, DateTime toTime, bool fromDB0 = false)
        {
            // An end in the future is clamped to now; both bounds stay exclusive.
            toTime = DateTime.Now < toTime ? DateTime.Now : toTime;

            using (var myStatsDataContext = new StatsDataContext(CreateConnection(fromDB0)))
            {
                var orders = myStatsDataContext.OrdersWithoutThumbnails.Where(order => order.CreateDate > fromTime && order.CreateDate < toTime).ToArray();
                return orders;
            }
        }

        public static Image GetThumbnail(int orderId, bool fromDB0 = false)
        {
            using (var myStatsDataContext = new StatsDataContext(CreateConnection(fromDB0)))
            {
                // SingleOrDefault on the ID gives null when no order matches, and the method then
                // returns null.
                var order = myStatsDataContext.Orders.Where(o => o.ID == orderId).SingleOrDefault();
                return order != null ? order.ThumbnailBmp : null;
            }
        }

        private static string dbConnectionString;

        /// <summary>
        /// Stays unset until SetDatabasePaths receives a DB0 name; until then, CreateConnection
        /// falls back to the main file.
        /// </summary>
        private static string db0ConnectionString;

        private static string databaseFilePath;

        private static string db0FilePath;

        /// <summary>
        /// Set only after the version check succeeds; cleared by ResetInitialized.
        /// </summary>
        public static bool IsInitialized;

        /// <summary>
        /// The shared context of an open batch; null outside BeginBatch and EndBatch.
        /// </summary>
        private static StatsDataContext dataContext;

        /// <summary>
        /// True only between BeginBatch(true) and EndBatch; InsertOrder and AddToLastOrderCount
        /// defer their submits while it is set.
        /// </summary>
        private static bool batchInsertMode;

        private static bool recreateRequested;
    }
}
