namespace MelnoLia.SDKPrinters.Drylab
{
    public partial class DryLabPrinter
    {
        protected DryLabPrinter() : base("DRYLAB")
        {
        }

        /// <summary>
        /// Chains to the protected constructor, so every instance gets "DRYLAB" whatever connection
        /// is asked for.
        /// </summary>
        public DryLabPrinter(ConnectionTypes connectionType) : this()
        {
        }
    }
}
