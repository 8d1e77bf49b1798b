/*
 * Acts as a DryLab printer for testing: Refresh does nothing, the serial number is random on each
 * read and the life counter stays fixed.
 */
using MelnoLia.SDKPrinters.Enums;
using System;

namespace MelnoLia.SDKPrinters
{
    public class TestDrylabFakePrinter : Drylab.DryLabPrinter
    {
        #region Methods

        public override void Refresh()
        {
        }

        private Random random { get; } = new Random();

        #endregion Methods

        #region Properties

        public override PrinterDriver PrinterDriver => PrinterDriver.Generic;

        public string SerialNumber
        {
            get
            {
                // Gives "MC" when a master printer is set, otherwise "SC", followed by a ten-digit
                // number from 1000000000 to 1999999998. Random.Next excludes its upper bound, and
                // each read returns a new value.
                return ((MasterPrinter != null) ? "MC" : "SC") + this.random.Next(1000000000, 1999999999).ToString();
            }
        }

        public int? LifeCounter
        {
            get
            {
                return this.mediaRemainsCount;
            }
        }

        #endregion Properties

        #region Fields

        /// <summary>
        /// Starts at 0 and nothing here assigns it, so LifeCounter reports 0.
        /// </summary>
        private int? mediaRemainsCount = 0;

        #endregion Fields
    }

}
