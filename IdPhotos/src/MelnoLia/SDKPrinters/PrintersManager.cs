/*
 * Holds an observable printer list and a logger. The constructor only creates the logger, leaving
 * the list empty, and skips even that while the static IsInDesignMode is true.
 */
using System.Management;
using System.Collections.ObjectModel;
using MelnoLia.MvvmLight.Observable;

namespace MelnoLia.SDKPrinters
{
    public class PrintersManager : DependencyObservableObject
    {
        public static bool IsInDesignMode = false;
        readonly NLog.Logger logger;
        readonly ObservableCollection<Printer> printers = new ObservableCollection<Printer>();

        public ObservableCollection<Printer> Printers => printers;

        bool isRefreshing;
        bool isRun;
        public PrintersManager(bool limitedToPPPS, bool includeFujiMs, bool includeDryLab)
        {
            if (!IsInDesignMode)
            {
                logger = NLog.LogManager.GetLogger("PrintersManager");
            }
        } //PrintersManager constructor.

        /// <summary>
        /// Returns the same collection instance as Printers, so changes show through both
        /// properties.
        /// </summary>
        public ObservableCollection<Printer> SupportedPrinters => printers;
    } //class PrintersManager
}  //namespace MelnoLia.SDKPrinters
