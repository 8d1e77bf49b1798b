/*
 * Holds a fixed set of printer driver descriptors, each built once in a static readonly field that
 * pairs a name string, a brand, a model, a factory lambda that makes the printer object, and the
 * connection types the driver supports. Public static properties expose each descriptor, and the
 * Drivers list gathers most of them in a set order. Both FindDriver overloads walk that list from
 * front to back. Each returns the first entry that matches the model or name and shares a
 * connection flag with the request, so list order settles any tie.
 */
using System.Collections.Generic;
using MelnoLia.SDKPrinters.Generic;
using MelnoLia.SDKPrinters.Drylab;

namespace MelnoLia.SDKPrinters
{
    public class PrinterDrivers
    {
        /// <summary>
        /// Each factory ignores its prn argument and makes a new printer object each time it runs.
        /// It passes that object the same connection types that the descriptor declares as its last
        /// argument.
        /// </summary>
        private static readonly PrinterDriver otherDriver = new PrinterDriver("IDPhotos.PK4",  PrinterBrand.Other, PrinterModel.Other,
            prn => new GenericPrinter(ConnectionTypes.LocalOrNetwork), ConnectionTypes.LocalOrNetwork);
        private static readonly PrinterDriver melnoLiaTestDriver = new PrinterDriver("MelnoLia.PK1", PrinterBrand.MelnoLia, PrinterModel.MelnoLia_Test,
            prn => new TestPrinter(ConnectionTypes.LocalOrNetwork), ConnectionTypes.LocalOrNetwork);

        /// <summary>
        /// All seven Citizen models share the Citizen_CXXX class and the same name string and
        /// differ only in the model value. The model overload of FindDriver can tell them apart,
        /// but a lookup by that shared string alone cannot.
        /// </summary>
        private static readonly PrinterDriver citizenCX2Driver = new PrinterDriver("MelnoLia.PK1", PrinterBrand.Citizen, PrinterModel.Citizen_CX02,
            prn => new Citizen_CXXX(ConnectionTypes.LocalOrNetwork), ConnectionTypes.LocalOrNetwork);
        private static readonly PrinterDriver citizenCX2WDriver = new PrinterDriver("MelnoLia.PK1", PrinterBrand.Citizen, PrinterModel.Citizen_CX02W,
            prn => new Citizen_CXXX(ConnectionTypes.LocalOrNetwork), ConnectionTypes.LocalOrNetwork);
        private static readonly PrinterDriver citizenCXDriver = new PrinterDriver("MelnoLia.PK1", PrinterBrand.Citizen, PrinterModel.Citizen_CX,
            prn => new Citizen_CXXX(ConnectionTypes.LocalOrNetwork), ConnectionTypes.LocalOrNetwork);
        private static readonly PrinterDriver citizenCXWDriver = new PrinterDriver("MelnoLia.PK1", PrinterBrand.Citizen, PrinterModel.Citizen_CXW,
            prn => new Citizen_CXXX(ConnectionTypes.LocalOrNetwork), ConnectionTypes.LocalOrNetwork);
        private static readonly PrinterDriver citizenOP900IIDriver = new PrinterDriver("MelnoLia.PK1", PrinterBrand.Citizen, PrinterModel.Citizen_OP900II,
            prn => new Citizen_CXXX(ConnectionTypes.LocalOrNetwork), ConnectionTypes.LocalOrNetwork);
        private static readonly PrinterDriver citizenCYDriver = new PrinterDriver("MelnoLia.PK1", PrinterBrand.Citizen, PrinterModel.Citizen_CY,
            prn => new Citizen_CXXX(ConnectionTypes.LocalOrNetwork), ConnectionTypes.LocalOrNetwork);
        private static readonly PrinterDriver citizenCZ01Driver = new PrinterDriver("MelnoLia.PK1", PrinterBrand.Citizen, PrinterModel.Citizen_CZ01,
            prn => new Citizen_CXXX(ConnectionTypes.LocalOrNetwork), ConnectionTypes.LocalOrNetwork);
        /// <summary>
        /// All six DNP descriptors build the same DNP.DNP class; only the model value tells them
        /// apart.
        /// </summary>
        private static readonly PrinterDriver dnpDS40Driver = new PrinterDriver("MelnoLia.PK1", PrinterBrand.DNP, PrinterModel.DNP_DS40,
            prn => new DNP.DNP(ConnectionTypes.LocalOrNetwork), ConnectionTypes.LocalOrNetwork);
        private static readonly PrinterDriver dnpDS80Driver = new PrinterDriver("MelnoLia.PK1", PrinterBrand.DNP, PrinterModel.DNP_DS80,
            prn => new DNP.DNP(ConnectionTypes.LocalOrNetwork), ConnectionTypes.LocalOrNetwork);
        private static readonly PrinterDriver dnpDS620Driver = new PrinterDriver("MelnoLia.PK1", PrinterBrand.DNP, PrinterModel.DNP_DS620,
            prn => new DNP.DNP(ConnectionTypes.LocalOrNetwork), ConnectionTypes.LocalOrNetwork);
        private static readonly PrinterDriver dnpDS820Driver = new PrinterDriver("MelnoLia.PK1", PrinterBrand.DNP, PrinterModel.DNP_DS820,
            prn => new DNP.DNP(ConnectionTypes.LocalOrNetwork), ConnectionTypes.LocalOrNetwork);
        private static readonly PrinterDriver dnpRX1Driver = new PrinterDriver("MelnoLia.PK1", PrinterBrand.DNP, PrinterModel.DNP_RX1,
            prn => new DNP.DNP(ConnectionTypes.LocalOrNetwork), ConnectionTypes.LocalOrNetwork);
        private static readonly PrinterDriver dnpDPQW410Driver = new PrinterDriver("MelnoLia.PK1", PrinterBrand.DNP, PrinterModel.DP_QW410,
            prn => new DNP.DNP(ConnectionTypes.LocalOrNetwork), ConnectionTypes.LocalOrNetwork);

        /// <summary>
        /// These FUJIFILM entries declare only Local. DE100 has no network twin, so
        /// FindDriver(DE100, conType) returns null when conType shares no flag with Local.
        /// </summary>
        private static readonly PrinterDriver fujiDE100Driver = new PrinterDriver("IDPhotos.PK10", PrinterBrand.FUJIFILM, PrinterModel.DE100,
            prn => new FUJIFILM_DX100(ConnectionTypes.Local), ConnectionTypes.Local);
        private static readonly PrinterDriver fujiDX100Driver = new PrinterDriver("IDPhotos.PK10", PrinterBrand.FUJIFILM, PrinterModel.DX100,
            prn => new FUJIFILM_DX100(ConnectionTypes.Local), ConnectionTypes.Local);
        private static readonly PrinterDriver fujiDX100EXDriver = new PrinterDriver("IDPhotos.PK10", PrinterBrand.FUJIFILM, PrinterModel.DX100EX,
            prn => new FUJIFILM_DX100(ConnectionTypes.Local), ConnectionTypes.Local);
        /// <summary>
        /// SL700 and SL700EX have network twins further down that reuse the same model values.
        /// SLD800 has none, so it is found only for a conType that overlaps Local.
        /// </summary>
        private static readonly PrinterDriver epsonSL700Driver = new PrinterDriver("MelnoLia.PK1", PrinterBrand.EPSON, PrinterModel.SL700,
            prn => new Epson_SL_700(ConnectionTypes.Local), ConnectionTypes.Local);
        private static readonly PrinterDriver epsonSL700EXDriver = new PrinterDriver("MelnoLia.PK1", PrinterBrand.EPSON, PrinterModel.SL700EX,
            prn => new Epson_SL_700(ConnectionTypes.Local), ConnectionTypes.Local);
        private static readonly PrinterDriver epsonSLD800Driver = new PrinterDriver("MelnoLia.PK1", PrinterBrand.EPSON, PrinterModel.SLD800,
            prn => new Epson_SLD_800(ConnectionTypes.Local), ConnectionTypes.Local);


        /// <summary>
        /// These reuse the DX100, DX100EX, SL700 and SL700EX model values of the local entries, but
        /// they declare Network and build the _NET printer classes. FindDriver chooses between a
        /// local and a network twin only through the connection overlap. Because the local twins
        /// come first in Drivers, a conType that overlaps both Local and Network gets the local
        /// one.
        /// </summary>
        private static readonly PrinterDriver fujiDX100NetDriver = new PrinterDriver("IDPhotos.PK10", PrinterBrand.FUJIFILM, PrinterModel.DX100,
            prn => new FUJIFILM_DX100_NET(ConnectionTypes.Network), ConnectionTypes.Network);
        private static readonly PrinterDriver fujiDX100EXNetDriver = new PrinterDriver("IDPhotos.PK10", PrinterBrand.FUJIFILM, PrinterModel.DX100EX,
            prn => new FUJIFILM_DX100_NET(ConnectionTypes.Network), ConnectionTypes.Network);
        private static readonly PrinterDriver epsonSL700NetDriver = new PrinterDriver("MelnoLia.PK1", PrinterBrand.EPSON, PrinterModel.SL700,
            prn => new Epson_SL_700_NET(ConnectionTypes.Network), ConnectionTypes.Network);
        private static readonly PrinterDriver epsonSL700EXNetDriver = new PrinterDriver("MelnoLia.PK1", PrinterBrand.EPSON, PrinterModel.SL700EX,
            prn => new Epson_SL_700_NET(ConnectionTypes.Network), ConnectionTypes.Network);

        /// <summary>
        /// This descriptor gets a null factory and is left out of Drivers, so FindDriver skips it
        /// unless code elsewhere adds it to the list. The VIRTUAL_GENERIC property is the way to
        /// reach it.
        /// </summary>
        private static readonly PrinterDriver virtualGenericDriver = new PrinterDriver("MelnoLia.PK1", PrinterBrand.MelnoLia, PrinterModel.VIRTUAL_GENERIC,
            null, ConnectionTypes.LocalOrNetwork);
        private static readonly PrinterDriver virtualFileDriver = new PrinterDriver("MelnoLia.PK1", PrinterBrand.MelnoLia, PrinterModel.VIRTUAL_FILE,
            prn => new VirtualPrinter(ConnectionTypes.LocalOrNetwork), ConnectionTypes.LocalOrNetwork);
        /// <summary>
        /// This builds the same VirtualPrinter class as virtualFileDriver, but it carries the
        /// FUJIFILM brand and its own model, so a model lookup tells the two apart.
        /// </summary>
        private static readonly PrinterDriver fujiMsFileDriver = new PrinterDriver("MelnoLia.PK1", PrinterBrand.FUJIFILM, PrinterModel.FUJI_MS_FILE,
            prn => new VirtualPrinter(ConnectionTypes.LocalOrNetwork), ConnectionTypes.LocalOrNetwork);
        /// <summary>
        /// The brand here is MelnoLia, but the name string is the one the FUJIFILM entries use. A
        /// lookup by that string returns whichever of them comes first in Drivers and accepts the
        /// connection type.
        /// </summary>
        private static readonly PrinterDriver dryLabDriver = new PrinterDriver("IDPhotos.PK10", PrinterBrand.MelnoLia, PrinterModel.DRYLAB,
            prn => new DryLabPrinter(ConnectionTypes.LocalOrNetwork), ConnectionTypes.LocalOrNetwork);



        /// <summary>
        /// Static field initializers run in textual order, so the private descriptor fields above
        /// are already set when this list reads the properties. Moving this declaration above them
        /// would fill the list with nulls. Drivers is a public, non-readonly list, so code
        /// elsewhere can add, remove or replace entries, and both FindDriver overloads see the
        /// current contents. The order here decides which entry wins when more than one matches.
        /// </summary>
        public static List<PrinterDriver> Drivers = new List<PrinterDriver>
        {
            Other,
            MelnoLiaTest,
            VIRTUAL_FILE,
            FUJI_MS_FILE,
            DRYLAB,
            CitizenCX2,
            CitizenCX2W,
            CitizenCX,
            CitizenCXW,
            CitizenOP900II,
            CitizenCY,
            CitizenCZ01,

            DNP_DS40,
            DNP_DS80,
            DNP_DS620,
            DNP_DS820,
            DNP_RX1,
            DNP_DPQW410,

            FUJI_DE100,
            FUJI_DX100,
            FUJI_DX100EX,

            FUJI_DX100_NET,
            FUJI_DX100EX_NET,

            EPSON_SL700,
            EPSON_SL700EX,
            EPSON_SL700_NET,
            EPSON_SL700EX_NET,
            EPSON_SLD800
        };

        
        /// <summary>
        /// Returns the first driver in Drivers whose Model equals model and whose supported types
        /// overlap conType. For DX100 the list holds FUJI_DX100 (Local) before FUJI_DX100_NET
        /// (Network). A conType overlapping only Network skips the first and returns the second.
        /// </summary>
        public static PrinterDriver FindDriver(PrinterModel model, ConnectionTypes conType)
        {
            foreach (PrinterDriver driver in Drivers)
            {
                // The bitwise AND treats ConnectionTypes as flags. A driver matches when at least
                // one requested flag is among its supported ones, not only when the two values are
                // equal.
                if (driver.Model == model && (driver.SupportedConnectionTypes & conType) != ConnectionTypes.None)
                    return driver;
            }

            // Callers get null when no entry matches, for example a model that appears only in
            // descriptors left out of the list, or a conType that overlaps none of the candidates.
            return null;
        }

        /// <summary>
        /// Works the same way as the model overload but compares Name. Many descriptors are built
        /// with the same name string, so this returns only the earliest of them in Drivers that
        /// accepts conType, not a unique driver.
        /// </summary>
        public static PrinterDriver FindDriver(string driverName, ConnectionTypes conType)
        {
            foreach (PrinterDriver driver in Drivers)
            {
                // String == compares ordinally and is case-sensitive, so a name that differs only
                // in letter case does not match.
                if (driver.Name == driverName && (driver.SupportedConnectionTypes & conType) != ConnectionTypes.None)
                    return driver;
            }

            return null;
        }


        /// <summary>
        /// Each property returns the same static instance on every call, so reference comparison
        /// against a FindDriver result is reliable.
        /// </summary>
        public static PrinterDriver Other
        {
            get
            {
                return otherDriver;
            }
        }

        public static PrinterDriver MelnoLiaTest
        {
            get
            {
                return melnoLiaTestDriver;
            }
        }

        public static PrinterDriver CitizenCX2 
        {
            get
            {
                return citizenCX2Driver;
            }
        }

        public static PrinterDriver CitizenCX2W
        {
            get
            {
                return citizenCX2WDriver;
            }
        }

        public static PrinterDriver CitizenCX
        {
            get
            {
                return citizenCXDriver;
            }
        }

        public static PrinterDriver CitizenCXW
        {
            get
            {
                return citizenCXWDriver;
            }
        }

        public static PrinterDriver CitizenOP900II
        {
            get
            {
                return citizenOP900IIDriver;
            }
        }

        public static PrinterDriver CitizenCY
        {
            get
            {
                return citizenCYDriver;
            }
        }


        /// <summary>
        /// Like the other Citizen properties, this hands out a descriptor whose factory builds
        /// Citizen_CXXX; only the model value differs.
        /// </summary>
        public static PrinterDriver CitizenCZ01
        {
            get
            {
                return citizenCZ01Driver;
            }
        }



        public static PrinterDriver DNP_DS40
        {
            get
            {
                return dnpDS40Driver;
            }
        }

        public static PrinterDriver DNP_DS80
        {
            get
            {
                return dnpDS80Driver;
            }
        }

        public static PrinterDriver DNP_DS620
        {
            get
            {
                return dnpDS620Driver;
            }
        }

        public static PrinterDriver DNP_DS820
        {
            get
            {
                return dnpDS820Driver;
            }
        }

        public static PrinterDriver DNP_RX1
        {
            get
            {
                return dnpRX1Driver;
            }
        }
        /// <summary>
        /// The descriptor returned here carries the DNP brand, but its model value has no DNP_
        /// prefix. A model lookup must use DP_QW410.
        /// </summary>
        public static PrinterDriver DNP_DPQW410
        {
            get
            {
                return dnpDPQW410Driver;
            }
        }
        public static PrinterDriver FUJI_DE100
        {
            get
            {
                return fujiDE100Driver;
            }
        }
        public static PrinterDriver FUJI_DX100
        {
            get
            {
                return fujiDX100Driver;
            }
        }

        public static PrinterDriver FUJI_DX100EX
        {
            get
            {
                return fujiDX100EXDriver;
            }
        }

        public static PrinterDriver EPSON_SL700
        {
            get
            {
                return epsonSL700Driver;
            }
        }

        public static PrinterDriver EPSON_SL700EX
        {
            get
            {
                return epsonSL700EXDriver;
            }
        }

        public static PrinterDriver EPSON_SLD800
        {
            get
            {
                return epsonSLD800Driver;
            }
        }

        /// <summary>
        /// The _NET properties return the network twins. They share model values with FUJI_DX100
        /// and FUJI_DX100EX, so FindDriver reaches them only through the connection overlap.
        /// </summary>
        public static PrinterDriver FUJI_DX100_NET
        {
            get
            {
                return fujiDX100NetDriver;
            }
        }

        public static PrinterDriver FUJI_DX100EX_NET
        {
            get
            {
                return fujiDX100EXNetDriver;
            }
        }

        public static PrinterDriver EPSON_SL700_NET
        {
            get
            {
                return epsonSL700NetDriver;
            }
        }

        public static PrinterDriver EPSON_SL700EX_NET
        {
            get
            {
                return epsonSL700EXNetDriver;
            }
        }

        /// <summary>
        /// This property is the only route to the descriptor with no factory, because that
        /// descriptor is not placed in Drivers.
        /// </summary>
        public static PrinterDriver VIRTUAL_GENERIC
        {
            get
            {
                return virtualGenericDriver;
            }
        }

        public static PrinterDriver VIRTUAL_FILE
        {
            get
            {
                return virtualFileDriver;
            }
        }

        public static PrinterDriver FUJI_MS_FILE
        {
            get
            {
                return fujiMsFileDriver;
            }
        }

        /// <summary>
        /// Returns the DryLabPrinter descriptor, the one entry whose printer class comes from the
        /// Drylab namespace imported at the top.
        /// </summary>
        public static PrinterDriver DRYLAB
        {
            get
            {
                return dryLabDriver;
            }
        }
    }

}
