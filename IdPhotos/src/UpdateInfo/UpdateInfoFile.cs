/*
 * Keeps update information in a four-line text file, update.inf, in the application data folder:
 * title, subtitle, notes and the last-check time as DateTime ticks. Load builds an instance from
 * the file, callers change it through the setters, and Save writes all four fields back in the
 * same order, so the line positions in both methods must stay in step. Errors while reading or
 * writing are logged rather than thrown.
 */
using MelnoLia.Settings;
using System;
using System.IO;
using xgSuWbTop4AlmPtQCw;

namespace UpdateInfo
{
    /// <summary>
    /// Class to manage the update information stored in the application data folder.
    /// </summary>
    internal class UpdateInfoFile
    {
        /// <summary>
        /// Create a new UpdateInfoFile object from file
        /// </summary>
        /// <returns></returns>
        public static UpdateInfoFile Load()
        {
            string filename = Path.Combine(AppData.GetAppDataPath(), "update.inf");
            UpdateInfoFile data = new UpdateInfoFile();

            // Any failure while reading is logged and the partly filled object is still returned,
            // so fields set before the failure keep their values.
            try
            {
                if (File.Exists(filename))
                {
                    string[] lines = File.ReadAllLines(filename);
                    if (lines.Length > 0)
                        data.SetTitle(lines[0]);
                    if (lines.Length > 1)
                        data.SetSubtitle(lines[1]);
                    if (lines.Length > 2)
                        data.SetNotes(lines[2]);
                    // A missing, unparseable or zero fourth line leaves the last check unset; Save
                    // writes 0 for an unset value, so it round-trips as null.
                    if (lines.Length > 3)
                    {
                        long temp;
                        if (long.TryParse(lines[3], out temp) && temp != 0)
                            data.SetLastChecked(new DateTime(temp));
                    }
                }
            }
            catch (Exception e)
            {
                ErrorReporter.LogsException(e, "UpdateData", null);
            }

            return data;
        }

        public void Save()
        {
            try
            {
                string filename = Path.Combine(AppData.GetAppDataPath(), "update.inf");
                // Each field takes exactly one line, so a value containing a line break would
                // shift the fields after it on the next Load.
                File.WriteAllLines(filename, new string[] { 
                    GetTitle(),
                    GetSubtitle(),
                    GetNotes(),
                    String.Format("{0}", GetLastChecked().HasValue ? GetLastChecked().Value.Ticks : 0)
                });

                // The file is passed to Privileges.ApplyEveryoneFullControl only after the write
                // has succeeded, since a failed write jumps to the catch.
                FileInfo fi = new FileInfo(filename);
                Privileges.ApplyEveryoneFullControl(fi);
            }
            catch (Exception e)
            {
                ErrorReporter.LogsException(e, "UpdateData class", null);
            }
        }

        /// <summary>
        /// Clears all four fields and saves, leaving a file with three empty lines followed by 0.
        /// </summary>
        public void Reset()
        {
            SetTitle(string.Empty);
            SetSubtitle(string.Empty);
            SetNotes(String.Empty);
            SetLastChecked(null);
            Save();
        }

        #region Properties
        private string _title;

        /// <summary>
        /// Gets the title.
        /// </summary>
        public string GetTitle()
        {
            return _title;
        }

        /// <summary>
        /// Sets the title.
        /// </summary>
        public void SetTitle(string value)
        {
            _title = value;
        }

        private string _subtitle;

        /// <summary>
        /// Gets the subtitle.
        /// </summary>
        public string GetSubtitle()
        {
            return _subtitle;
        }

        /// <summary>
        /// Sets the subtitle.
        /// </summary>
        public void SetSubtitle(string value)
        {
            _subtitle = value;
        }

        /// <summary>
        /// Return subtitle with title
        /// </summary>
        public string GetDisplayName()
        {
            // With title "Beta" and subtitle "2.1" the result is "(Beta) 2.1"; with a null or
            // empty title only the subtitle is returned.
            return string.IsNullOrEmpty(GetTitle()) ?
                GetSubtitle() : "(" + GetTitle() + ") " + GetSubtitle();
        }

        private string _notes;

        /// <summary>
        /// Gets the notes.
        /// </summary>
        public string GetNotes()
        {
            return _notes;
        }

        /// <summary>
        /// Sets the notes.
        /// </summary>
        public void SetNotes(string value)
        {
            _notes = value;
        }

        private DateTime? _lastChecked;

        /// <summary>
        /// Gets the stored date.
        /// </summary>
        public DateTime? GetLastChecked()
        {
            return _lastChecked;
        }

        /// <summary>
        /// Sets the stored date.
        /// </summary>
        public void SetLastChecked(DateTime? value)
        {
            _lastChecked = value;
        }
        #endregion
    }
}
