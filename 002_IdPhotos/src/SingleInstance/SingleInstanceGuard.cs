using System.IO;
using System.Reflection;
using System.Threading;

namespace SingleInstance
{
    /// <summary>
    /// Gestore di un evento globale con nome ricavato dal file dell'assembly.
    /// </summary>
    public class SingleInstanceGuard
    {
        public static EventWaitHandle InstanceHandle;

        public static bool TryAcquire(bool setEventOnly)
        {
            // Prende il nome del file dell'assembly
            string currentLocation = Assembly.GetExecutingAssembly().Location;
            FileSystemInfo currentFileInfo = new FileInfo(currentLocation);
            string eventName = currentFileInfo.Name;

            bool createdNew;
            InstanceHandle = new EventWaitHandle(false, EventResetMode.ManualReset, "Global\\" + eventName, out createdNew);

            if (setEventOnly)
                InstanceHandle.Set();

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
                isSignaled = InstanceHandle.WaitOne(0);

            return isSignaled;
        }

        /// <summary>
        /// Segnala l'evento
        /// </summary>
        public static void Signal()
        {
            if (InstanceHandle != null)
                InstanceHandle.Set();
        }

        /// <summary>
        /// Reimposta l'evento
        /// </summary>
        public static void ResetSignal()
        {
            if (InstanceHandle != null)
                InstanceHandle.Reset();
        }
    }
}
