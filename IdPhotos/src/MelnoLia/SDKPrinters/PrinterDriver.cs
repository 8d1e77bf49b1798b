using System;

namespace MelnoLia.SDKPrinters
{
    public enum PrinterBrand
    {
        Other,
        MelnoLia,
        Citizen,
        DNP,
        FUJIFILM,
        EPSON
    }

    [Flags]
    public enum ConnectionTypes
    {
        None = 0,
        Local = 1,
        Network = 2,
        LocalOrNetwork = Local | Network
    }

    /// <summary>
    /// Brand, model and connection a driver stands for; a printer reads them through its driver.
    /// </summary>
    public class StandaloneDriverAttribute : Attribute
    {
        public StandaloneDriverAttribute(PrinterBrand brand, PrinterModel model, ConnectionTypes connectionType)
        {
            DriverBrand = brand;
            DriverModel = model;
            ConnectionType = connectionType;
        }

        public PrinterBrand DriverBrand { get; }

        public PrinterModel DriverModel { get; }

        public ConnectionTypes ConnectionType { get; }
    }

    /// <summary>
    /// One entry of the driver registry (PrinterDrivers): a name, the brand and model it serves, the
    /// connections it supports and the factory that builds its printer object.
    /// </summary>
    public class PrinterDriver
    {
        /// <summary>
        /// Brand-wide drivers the printer classes report when the model is told by their SDK.
        /// </summary>
        public static readonly PrinterDriver Citizen = new PrinterDriver("MelnoLia.PK1", PrinterBrand.Citizen, PrinterModel.Other, null, ConnectionTypes.LocalOrNetwork);
        public static readonly PrinterDriver DNP = new PrinterDriver("MelnoLia.PK1", PrinterBrand.DNP, PrinterModel.Other, null, ConnectionTypes.LocalOrNetwork);
        public static readonly PrinterDriver Generic = new PrinterDriver("IDPhotos.PK4", PrinterBrand.Other, PrinterModel.Other, null, ConnectionTypes.LocalOrNetwork);

        private readonly Func<string, Printer> factory;

        public PrinterDriver(string name, PrinterBrand brand, PrinterModel model, Func<string, Printer> factory, ConnectionTypes supportedConnectionTypes)
        {
            Name = name;
            Model = model;
            this.factory = factory;
            SupportedConnectionTypes = supportedConnectionTypes;
            StandaloneAttribute = new StandaloneDriverAttribute(brand, model, supportedConnectionTypes);
        }

        public string Name { get; }

        public PrinterModel Model { get; }

        public ConnectionTypes SupportedConnectionTypes { get; }

        public StandaloneDriverAttribute StandaloneAttribute { get; }

        /// <summary>
        /// Builds the printer object for the named printer; null for a driver without a factory.
        /// </summary>
        public Printer CreatePrinter(string printerName)
        {
            return factory?.Invoke(printerName);
        }

        public override string ToString()
        {
            return StandaloneAttribute.DriverBrand + " " + Model;
        }
    }
}
