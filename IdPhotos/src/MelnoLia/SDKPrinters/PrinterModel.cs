/*
 * Maps each printer model to a fixed integer and, through its Description attribute, to a short
 * display name. Every value is set explicitly, so moving members or inserting new ones never
 * shifts an existing number.
 */
namespace MelnoLia.SDKPrinters
{
    public enum PrinterModel
    {
        /// <summary>
        /// Other is 0, so a PrinterModel field left at its default value reads as Other.
        /// </summary>
        [System.ComponentModel.Description("Other")]
        Other = 0,

        /// <summary>
        /// The display name does not match the member name here: reading the Description gives
        /// PT-TP, not MelnoLia_Test.
        /// </summary>
        [System.ComponentModel.Description("PT-TP")]
        MelnoLia_Test = 1,

        [System.ComponentModel.Description("CX-02")]
        Citizen_CX02 = 2,

        [System.ComponentModel.Description("CX-02W")]
        Citizen_CX02W = 3,

        [System.ComponentModel.Description("CX")]
        Citizen_CX = 4,

        [System.ComponentModel.Description("CX-W")]
        Citizen_CXW = 5,

        [System.ComponentModel.Description("CY")]
        Citizen_CY = 6,

        [System.ComponentModel.Description("OP900II")]
        Citizen_OP900II = 7,

        [System.ComponentModel.Description("CZ-01")]
        Citizen_CZ01 = 8,

        [System.ComponentModel.Description("DS40")]
        DNP_DS40 = 9,

        [System.ComponentModel.Description("DS80")]
        DNP_DS80 = 10,

        [System.ComponentModel.Description("DS620")]
        DNP_DS620 = 11,

        [System.ComponentModel.Description("DS820")]
        DNP_DS820 = 12,

        [System.ComponentModel.Description("RX1")]
        DNP_RX1 = 13,

        [System.ComponentModel.Description("DP-QW410")]
        DP_QW410 = 14,

        [System.ComponentModel.Description("DE100")]
        DE100 =15,

        [System.ComponentModel.Description("DX100")]
        DX100 = 16,

        /// <summary>
        /// A prefix or contains match on the DX100 description text would also hit DX100 EX, and
        /// the same holds for SL-D700 and SL-D700 EX.
        /// </summary>
        [System.ComponentModel.Description("DX100 EX")]
        DX100EX = 17,

        [System.ComponentModel.Description("SL-D700")]
        SL700 = 18,

        [System.ComponentModel.Description("SL-D700 EX")]
        SL700EX = 19,

        [System.ComponentModel.Description("SL-D800")]
        SLD800 = 20,

        [System.ComponentModel.Description("VIRTUAL GENERIC")]
        VIRTUAL_GENERIC = 21,

        [System.ComponentModel.Description("VIRTUAL FILE")]
        VIRTUAL_FILE = 22,

        [System.ComponentModel.Description("FUJIFILM MS FILE")]
        FUJI_MS_FILE = 23,

        [System.ComponentModel.Description("DRYLAB")]
        DRYLAB = 24,

        /// <summary>
        /// Windows-driver printers that PrinterWmiHelper tells apart by their driver name.
        /// </summary>
        [System.ComponentModel.Description("EPSON L800")]
        EPSON_L800 = 25,

        /// <summary>
        /// FUJI_DE100 (26) and DE100 (15) are separate members, with different numbers and
        /// descriptions.
        /// </summary>
        [System.ComponentModel.Description("FUJI DE100")]
        FUJI_DE100 = 26,

        [System.ComponentModel.Description("CANON CP1300")]
        CANON_CP1300 = 27,
    }
}
