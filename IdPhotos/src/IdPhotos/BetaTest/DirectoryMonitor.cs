/*
 * Holds the settings and shared state for a directory monitor. Static state is shared across the
 * process: a dictionary used by every instance and the static methods, and a single Monitor
 * reference. Each instance has its own monitoring path, sleep interval, stop flag and thread
 * handle, with the path and interval exposed through plain properties.
 */
using System.Collections.Generic;
using System.Threading;

using MelnoLia.Settings;

namespace IdPhotos.BetaTest
{
    public class DirectoryMonitor
    {
        /// <summary>
        /// Static, so one dictionary serves every instance and the static methods; Dictionary
        /// itself does no locking, so any use from more than one thread needs outside
        /// synchronisation.
        /// </summary>
        static Dictionary<string, string> CapturedFiles = new Dictionary<string, string>();
        public static DirectoryMonitor Monitor;
        string monitoringPath;
        int sleepTime;
        bool stopThread;
        /// <summary>
        /// Readonly, so the thread reference can only be assigned in a constructor or initializer.
        /// </summary>
        readonly Thread mainThread;

        public static void Run()
        {
        }

        public static void Terminate()
        {
        }
        
        public static void CaptureFile(string fileName)
        {
        }

        /// <summary>
        /// Both parameters are optional, so new DirectoryMonitor() passes 0 and false.
        /// </summary>
        public DirectoryMonitor(int sleepTime = 0, bool createSuspend = false)
        {
        }

        void mainThreadLoop()
        {
        }

        private void ftpUploader_OnUploadFinishStatus(Dictionary<string, string> errorList, List<string> sucessfullUploaded)
        {
        }

        private Dictionary<string, string> GetFileListFormLocalDisk(int limit)
        {
            return (new Dictionary<string, string>());
        }

        private void RemoveFilesFromDisk(List<string> localFiles)
        {
        }

        public void StartThread()
        {
        }

        public void StopThread()
        {
        }

        /// <summary>
        /// Plain pass-through with no validation: any string, including null, is stored as given.
        /// </summary>
        public string MonitoringPath
        {
            get
            {
                return monitoringPath;
            }
            set
            {
                monitoringPath = value;
            }
        }

        /// <summary>
        /// Stored unchanged, with no range check on zero or negative values.
        /// </summary>
        public int SleepTime
        {
            get
            {
                return sleepTime;
            }
            set
            {
                sleepTime = value;
            }
        }
    }
}
