/*
 * Groups printers as one master and a set of slaves. It has no media of its own and reports serial
 * number, firmware version and life counter as available. Refreshing it refreshes each slave in
 * turn.
 */
using Newtonsoft.Json;
using NLog;
using MelnoLia.MvvmLight.ObservableExtensions;
using MelnoLia.SDKPrinters.DNP;
using MelnoLia.SDKPrinters.Enums;
using System.Linq;

namespace MelnoLia.SDKPrinters.Drylab
{
    public partial class DryLabPrinter : Printer
    {
        #region Properties

        public override PrinterDriver PrinterDriver => PrinterDriver.Generic;

        public override bool HasSerialNumber => true;

        public override bool HasFirmwareVersion => true;

        public Printer MasterPrinter
        {
            get { return masterPrinter; }
            set { masterPrinter = value; }
        }

        public override bool HasLifeCounter => true;

        public TrulyObservableCollection<Printer> SlavePrinters
        {
            get { return slavePrinters; }
            set { slavePrinters = value; }
        }

        /// <summary>
        /// An empty array, because the media belong to the slave printers.
        /// </summary>
        public override PrinterMedia[] SupportedMedias => new PrinterMedia[] {};

        #endregion Properties

        #region Methods

        /// <summary>
        /// Passes the refresh to every non-null slave. A null collection or null entries are
        /// skipped instead of throwing.
        /// </summary>
        public override void Refresh()
        {
            if (SlavePrinters == null)
            {
                return;
            }

            foreach (var slave in SlavePrinters.Where(p => p != null))
            {
                slave.Refresh();
            }
        }

        #endregion Methods

        #region Fields

        /// <summary>
        /// Starts as an empty collection, but the public setter can replace it with null, which
        /// Refresh checks for.
        /// </summary>
        private TrulyObservableCollection<Printer> slavePrinters = new TrulyObservableCollection<Printer>();

        /// <summary>
        /// May be null. TestDrylabFakePrinter uses its presence to choose the serial prefix.
        /// </summary>
        private Printer masterPrinter;

        #endregion Fields
    }

}
