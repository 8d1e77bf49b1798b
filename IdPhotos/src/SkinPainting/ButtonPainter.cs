namespace SkinPainting
{
    // The button painter's border styles, missing from its other part (ErrorReporting/zzHelpers.cs, a second
    // copy that stays out of the build); the deactivation window's buttons name them.
    public partial class ButtonPainter
    {
        public enum ButtonStyle
        {
            Default,
            None,
            Framed
        }
    }
}
