/*
 * Manages the file paths and connection strings of an SQLite order-statistics database and creates
 * or backs up that file. InitializeStatisticDB stores the main and optional demo paths in shared
 * static fields, optionally deletes the existing file, and runs a semicolon-separated SQL script
 * to build a missing database. BackupDB moves the current file aside under a timestamped name. The
 * order, query and long-operation methods shown return fixed values; GetOrders and
 * GetOrdersWithoutThumbnail return empty arrays, GetDBVersion and GetThumbnail return null, and
 * GetDataPeriod returns default dates. setConnectionData must run before ConnectionString, because
 * that method reads the strings it sets.
 */
#region Using Directives

using DbLinq.Data.Linq;
using DbLinq.Sqlite;
using IdPhotos;
using IdPhotos.UnitBook;
using Newtonsoft.Json;
using NLog;
using MelnoLia.Settings;
using System;
using System.Data.Common;
using System.Data.SQLite;

using System.Drawing;
using System.IO;
using System.IO.Compression;

using System.Text.RegularExpressions;

#endregion Using Directives

namespace IdPhotos.Statistics
{
    public static class StatisticDB
    {
        #region Fields (5)

        private static string connectionString;

        /// <summary>
        /// Null when no demo database name was given, which makes ConnectionString fall back to the
        /// main string.
        /// </summary>
        private static string demoConnectionString;

        /// <summary>
        /// Full path outputFolder/dbName.sqlite; BackupDB also reassigns it, which changes
        /// DbFileName.
        /// </summary>
        private static string dbFileName;

        private static string dbDemoFileName;

        /// <summary>
        /// Disconnect clears this flag.
        /// </summary>
        public static bool IsConnected;
        private static Orders lastInsertedOrderItem;
        private static bool subitChangesOnFinish;

        #endregion Fields

        #region Public Enumerators (1)

        /// <summary>
        /// Values are set explicitly, so each type's number stays fixed if members are reordered.
        /// </summary>
        public enum OrderTypes
        {
            Prints = 10,
            Export = 20,
            Burn = 30,
            Email = 40
        }

        #endregion Public Enumerators

        #region Private Methods (2)

        /// <summary>
        /// Returns false when the script file is missing or when opening the connection throws;
        /// errors in the attach step or in single statements are swallowed, and the result is still
        /// true.
        /// </summary>
        private static bool createDatabase(string dbName, string dbFileName)
        {
            Logger logger = LogManager.GetCurrentClassLogger();

            // Removes the old file and its .ldf companion so the script runs on a fresh file;
            // File.Delete does not throw when the .ldf file is absent.
            if (File.Exists(dbFileName))
            {
                File.Delete(dbFileName);
                File.Delete(dbFileName + ".ldf");
            }

            // The script is read from the user folder, or from the temp folder in retail builds.
            string filePath = Consts.UserFolderPath + Path.DirectorySeparatorChar + "dbCreation.sql";
            if (Consts.IsRetailVersion)
                filePath = Consts.TempFolderPath + Path.DirectorySeparatorChar + "dbCreation.sql";
            if (!File.Exists(filePath))
            {
                logger.Error("Unable to find database creation file (" + filePath + ")");
                return false;
            }
            // Regex.Split drops the separators, and text after the last semicolon becomes one more
            // piece, e.g. "A;B;" gives "A", "B" and "".
            string[] dbCreationScript = Regex.Split(File.ReadAllText(filePath), ";");
            // Opening an SQLite connection creates the file when it does not exist yet.
            using (SQLiteConnection connection = new SQLiteConnection(@"data source=" + dbFileName))
            using (DataContext dataCtx = new DataContext(connection))
            {
                try
                {
                    connection.Open();

                    DbCommand dbCommand = connection.CreateCommand();
                    // Attaches the same file under the schema name Daltetec, letting script
                    // statements refer to it by that name; a failure here is ignored.
                    dbCommand.CommandText = "ATTACH DATABASE @dbFile AS Daltetec";
                    DbParameter dbFileParameter = dbCommand.CreateParameter();
                    dbFileParameter.ParameterName = "@dbFile";
                    dbFileParameter.Value = dbFileName;
                    dbCommand.Parameters.Add(dbFileParameter);
                    try
                    {
                        dbCommand.ExecuteNonQuery();
                    }
                    catch { }

                    foreach (string cmnd in dbCreationScript)
                    {
                        try
                        {
                            // Restores the semicolon removed by the split; each statement has its
                            // own catch, so one failing statement does not stop the rest.
                            string command = cmnd.EndsWith(";") ? cmnd : (cmnd + ";");
                            dbCommand = connection.CreateCommand();
                            dbCommand.CommandText = command;
                            dbCommand.ExecuteNonQuery();
                        }
                        catch { }
                    }
                }
                catch (Exception ex)
                {
                    // Reached only for errors outside the inner catches, such as Open failing.
                    logger.Error(ex.ToString());
                    return false;
                }
                finally
                {
                    connection.Close();
                }
            }
            return true;
        }

        /// <summary>
        /// Example on Windows: outputFolder "C:\data" and dbName "stats" give C:\data\stats.sqlite
        /// and "data source=C:\data\stats.sqlite;Version=3;".
        /// </summary>
        private static void setConnectionData(string outputFolder, string dbName, string dbDemoName)
        {
            dbFileName = outputFolder + Path.DirectorySeparatorChar + dbName + ".sqlite";
            // A null or empty demo name leaves both demo values null.
            dbDemoFileName = string.IsNullOrEmpty(dbDemoName) ? null : (outputFolder + Path.DirectorySeparatorChar + dbDemoName + ".sqlite");

            connectionString = "data source=" + dbFileName + ";Version=3;";
            demoConnectionString = string.IsNullOrEmpty(dbDemoFileName) ? null : ("data source=" + dbDemoFileName + ";Version=3;");
        }

        /// <summary>
        /// Returns a new, unopened connection that the caller must dispose; with useDemoIfAvailable
        /// true it uses the demo string when one is set, otherwise the main string.
        /// </summary>
        private static SQLiteConnection ConnectionString(bool useDemoIfAvailable = false)
        {
            return new SQLiteConnection((useDemoIfAvailable ? (demoConnectionString ?? connectionString) : connectionString));
        }

        #endregion Private Methods

        #region Public Methods (19)

        /// <summary>
        /// Moves the file rather than copying it, so no database exists at dbFileName until
        /// InitializeStatisticDB creates one again; it also returns true when there is nothing to
        /// back up.
        /// </summary>
        public static bool BackupDB(string outputFolder, string dbName)
        {
            Logger logger = LogManager.GetCurrentClassLogger();
            logger.Trace("Enter BackupDB");

            // Overwrites the shared path but not the connection strings.
            dbFileName = outputFolder + Path.DirectorySeparatorChar + dbName + ".sqlite";

            FileInfo dbFileInfo = new FileInfo(dbFileName);

            if (!dbFileInfo.Exists)
                return true;

            DateTime currentTime = DateTime.Now;
            // The suffix has the form _dd-MM-yyyy_HH_mm, so backups made in the same minute share
            // a base name and differ only in the counter below.
            string backupFilePath = dbFileName + currentTime.ToString("_dd-MM-yyyy_HH_mm");

            int backupIndex = 0;
            // Picks the first free index: if .backup0 and .backup1 exist, .backup2 is used.
            while (File.Exists(backupFilePath + ".backup" + backupIndex))
                backupIndex++;
            backupFilePath += ".backup" + backupIndex;

            // MoveTo has no catch here, so an IO failure reaches the caller.
            dbFileInfo.MoveTo(backupFilePath);

            return true;
        }

        /// <summary>
        /// Sets the shared paths and connection strings; returns false only when a database had to
        /// be created and creation failed.
        /// </summary>
        public static bool InitializeStatisticDB(bool thumbnailLogEnabled, string outputFolder, string dbName, string dbDemoName = null, bool deleteIfExists = false)
        {
            Logger logger = LogManager.GetCurrentClassLogger();
            logger.Trace("Enter InitializeStatisticDB");
            setConnectionData(outputFolder, dbName, dbDemoName);
            ThumbnailLogEnabled = thumbnailLogEnabled;

            FileInfo dbFileInfo = new FileInfo(dbFileName);
            if (dbFileInfo.Exists && deleteIfExists)
            {
                dbFileInfo.Delete();
                // FileInfo caches Exists, so without Refresh the stale true would skip creating
                // the deleted database.
                dbFileInfo.Refresh();
            }

            // Short-circuit evaluation means createDatabase runs only when no file exists.
            if (!dbFileInfo.Exists && !createDatabase(dbName, dbFileName))
                return false;
            logger.Trace("Exit InitializeStatisticDB");
            return true;
        }

        public static void Disconnect()
        {
            Logger logger = LogManager.GetCurrentClassLogger();
            logger.Trace("Enter Disconnect");

            IsConnected = false;
        }

        /// <summary>
        /// Returns true whatever the arguments are.
        /// </summary>
        public static bool StartLongDBOperation(bool makeSubmitOnFinish = false, bool dropChanges = false)
        {
            Logger logger = LogManager.GetCurrentClassLogger();
            logger.Trace("Enter StartLongDBOperation");


            logger.Trace("Exit StartLongDBOperation");
            return true;
        }

        public static void FinishLongDBOperation(bool dropChanges = false)
        {
            Logger logger = LogManager.GetCurrentClassLogger();
            logger.Trace("Enter FinishLongDBOperation");


        }

        #endregion Public Methods

        /// <summary>
        /// Always false.
        /// </summary>
        public static bool IsLongDBOperationOpened { get => false; }

        /// <summary>
        /// Reflects the last setConnectionData or BackupDB call.
        /// </summary>
        public static string DbFileName => dbFileName;

        /// <summary>
        /// Set by InitializeStatisticDB from its first argument.
        /// </summary>
        public static bool ThumbnailLogEnabled { get; private set; }

        /// <summary>
        ///The ThumbnailLogEnabled must be true, otherwise the Admin Stat will not work correctly.
        ///But to avoid incorrectness inside the application is better to always set thumbnails, 
        ///without checking the 'thumbnailLogEnabled' variable
        /// </summary>        
        public static void AddNewOrder(DateTime date, string customerName, int headsCount, int count, string idDocumentName, OrderTypes orderTypeID, Bitmap thumbnail = null, string printer = null, string printFormat = null)
        {

        }

        /// <summary>
        ///The ThumbnailLogEnabled must be true, otherwise the Admin Stat will not work correctly.
        ///But to avoid incorrectness inside the application is better to always set thumbnails, 
        ///without checking the 'thumbnailLogEnabled' variable
        /// </summary>        
        public static void AddNewOrder(string customerName, int headsCount, int count, string idDocumentName, OrderTypes orderTypeID, Bitmap thumbnail = null, string printer = null, string printFormat = null)
        {
            // Stamps the order with the current local time and delegates to the dated overload.
            AddNewOrder(DateTime.Now, customerName, headsCount, count, idDocumentName, orderTypeID, thumbnail, printer, printFormat);
        }

        /// <summary>
        /// Returns true for any step.
        /// </summary>
        public static bool IncrementLastItemCount(int step)
        {
            return true;
        }

        public static bool ClearData(DateTime endDate)
        {
            return true;
        }

        public static bool AnonymouseData(DateTime endDate)
        {
            return true;
        }

        /// <summary>
        /// Callers receive null as the version.
        /// </summary>
        public static string GetDBVersion()
        {
            return null;
        }

        /// <summary>
        /// Returns 0 regardless of stored data.
        /// </summary>
        public static long GetLastId()
        {
            return 0;
        }


        /// <summary>
        /// Gets the first & last date of existing ORDERS
        /// </summary>
        public static bool GetDataPeriod(out DateTime firstRecord, out DateTime lastRecord, bool useDemoIfAvailable = false)
        {


            // Both outputs are DateTime.MinValue, and the method still returns true.
            firstRecord = new DateTime();
            lastRecord = new DateTime();
            return true;
            
        }

        public static int GetDataCount()
        {

            return 0;
        }


        /// <summary>
        /// Returns an empty array, not null, so callers can iterate the result directly.
        /// </summary>
        public static Orders[] GetOrders(DateTime fromTime, DateTime toTime, bool useDemoIfAvailable = false)
        {
            Logger logger = LogManager.GetCurrentClassLogger();


            return new Orders[] { };


        }

        public static OrdersWithoutThumbnails[] GetOrdersWithoutThumbnail(DateTime fromTime, DateTime toTime, bool useDemoIfAvailable = false)
        {
            return new OrdersWithoutThumbnails[] { };
        }

        /// <summary>
        /// Returns null for any orderId.
        /// </summary>
        public static Image GetThumbnail(int orderId, bool useDemoIfAvailable = false)
        {
            return null;
        }

        /// <summary>
        /// All three counts are zero for any endDate.
        /// </summary>
        public static void GetPPPReportStatistic(DateTime endDate, out int printsCount, out int exportCount, out int emailCount)
        {

            printsCount = 0;
            exportCount = 0;
            emailCount = 0;
             
        }
    }
}
