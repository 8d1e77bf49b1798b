/*
 * Keeps a product name, version, URL and optional release date, stored as a four-line text file
 * named update.inf in the application data folder. Load builds an instance from whatever lines
 * exist, and any field whose line is absent stays null. Save writes all four lines back, with the
 * date as ticks and 0 meaning no date. Reset clears every field and saves at once. Load and Save
 * log exceptions instead of throwing, so Load still returns an instance when reading fails.
 */
using System;
using System.IO;

namespace UpdateData
{
    class UpdateInfo
    {
        private string productName;

        private string version;

        private string url;

        private DateTime? releaseDate;

        /// <summary>
        /// Only as many fields are filled as the file has lines, so a file with two lines sets the
        /// name and version but leaves the URL and date null.
        /// </summary>
        public static UpdateInfo Load()
        {
            string file = System.IO.Path.Combine(MelnoLia.Settings.AppData.GetAppDataPath(), "update.inf");
            UpdateInfo data = new UpdateInfo();
            try
            {
                if (File.Exists(file))
                {
                    string[] lines = File.ReadAllLines(file);
                    if (lines.Length > 0)
                    {
                        data.SetName(lines[0]);
                    }
                    if (lines.Length > 1)
                    {
                        data.SetVersion(lines[1]);
                    }
                    if (lines.Length > 2)
                    {
                        data.SetUrl(lines[2]);
                    }
                    if (lines.Length > 3)
                    {
                        long lastUpdateTicks;
                        if (long.TryParse(lines[3], out lastUpdateTicks))
                        {
                            // Save writes 0 when there is no date, so 0 is read back as no date; a
                            // line that is not a number also leaves the date null.
                            if (lastUpdateTicks != 0)
                            {
                                data.SetReleaseDate(new DateTime(lastUpdateTicks));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorReporting.ErrorReporter.LogException(ex, "UpdateData", null);
            }
            return data;
        }

        public void Save()
        {
            try
            {
                string file = System.IO.Path.Combine(MelnoLia.Settings.AppData.GetAppDataPath(), "update.inf");
                // The line order here must match the indexes Load reads: name, version, URL, then
                // ticks.
                File.WriteAllLines(file, new string[] { this.ProductName(), this.Version(), this.Url(), (this.GetReleaseDate().HasValue ? this.GetReleaseDate().Value.Ticks : 0).ToString() });
                FileInfo fi = new FileInfo(file);
                MelnoLia.Settings.Privileges.ApplyEveryoneFullControl(fi);
            }
            catch (Exception ex)
            {
                ErrorReporting.ErrorReporter.LogException(ex, "UpdateData class", null);
            }
        }

        public void Reset()
        {
            this.SetName(string.Empty);
            this.SetVersion(string.Empty);
            this.SetUrl(string.Empty);
            this.SetReleaseDate(null);
            // Saving here overwrites the file, so the cleared values are what the next Load
            // returns.
            this.Save();
        }


        public string ProductName()
        {
            return this.productName;
        }

        public void SetName(string value)
        {
            this.productName = value;
        }

        public string Version()
        {
            return this.version;
        }

        public void SetVersion(string value)
        {
            this.version = value;
        }

        /// <summary>
        /// For example, name "Pro" and version "2.1" give "(Pro) 2.1", while a null or empty name
        /// gives just "2.1".
        /// </summary>
        public string DisplayVersion()
        {
            if (!string.IsNullOrEmpty(this.ProductName()))
            {
                return "(" + this.ProductName() + ") " + this.Version();
            }
            else return this.Version();
        }

        public string Url()
        {
            return this.url;
        }

        public void SetUrl(string value)
        {
            this.url = value;
        }

        public DateTime? GetReleaseDate()
        {
            return this.releaseDate;
        }

        public void SetReleaseDate(DateTime? value)
        {
            this.releaseDate = value;
        }
    }
}
