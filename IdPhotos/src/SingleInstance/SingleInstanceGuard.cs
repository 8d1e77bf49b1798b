using System.IO;
using System.Reflection;

namespace SingleInstance
{
    /// <summary>
    /// Gestore dell'istanza unica, con nome ricavato dal file dell'assembly.
    /// </summary>
    public class SingleInstanceGuard
    {
        // Mono non supporta eventi con nome tra processi: l'istanza in esecuzione tiene il lock
        // di un file, e il segnale e' un secondo file accanto ad esso.
        public static FileStream InstanceHandle;
        private static string signalPath;

        public static bool TryAcquire(bool setEventOnly)
        {
            // Prende il nome del file dell'assembly
            string currentLocation = Assembly.GetExecutingAssembly().Location;
            FileSystemInfo currentFileInfo = new FileInfo(currentLocation);
            // Il nome viene dal percorso completo: ogni copia installata del programma ha la sua istanza.
            string eventName = Path.Combine(Path.GetTempPath(), currentFileInfo.FullName.Replace(Path.DirectorySeparatorChar, '_'));
            signalPath = eventName + ".signal";

            bool createdNew = true;
            InstanceHandle = new FileStream(eventName + ".lock", FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            try
            {
                InstanceHandle.Lock(0, 1);
            }
            catch (IOException)
            {
                createdNew = false;
            }

            // Come l'evento appena creato, un'istanza nuova parte non segnalata.
            if (createdNew)
                File.Delete(signalPath);

            if (setEventOnly)
                Signal();

            return !createdNew;
        }

        /// <summary>
        /// Verifica se l'evento è segnalato
        /// </summary>
        /// <returns>
        /// true = evento segnalato
        /// false = evento non segnalato o non creato
        /// </returns>
        public static bool IsSignaled()
        {
            bool isSignaled = false;
            if (InstanceHandle != null)
                isSignaled = File.Exists(signalPath);

            return isSignaled;
        }

        /// <summary>
        /// Segnala l'evento
        /// </summary>
        public static void Signal()
        {
            if (InstanceHandle != null)
                File.WriteAllText(signalPath, "");
        }

        /// <summary>
        /// Reimposta l'evento
        /// </summary>
        public static void ResetSignal()
        {
            if (InstanceHandle != null)
                File.Delete(signalPath);
        }
    }
}
