namespace MelnoLia.Printer
{
    /// <summary>
    /// A Windows printer as the printing code drives it; here only the colour management choice a
    /// printer profile forces on the printer's driver (DEVMODE dmICMMethod).
    /// </summary>
    public class Printer
    {
        /// <summary>Who does the colour management: the values of DEVMODE's dmICMMethod.</summary>
        public enum ForcedIcmMethod
        {
            NotForced = 0,
            None = 1,
            System = 2,
            Driver = 3,
            Device = 4
        }
    }
}
