/*
 * Lists measurement units, numbered from Mm = 0 to HundredOfInch = 4.
 */
namespace MelnoLia.Units
{
    public enum UnitKind
    {
        Mm,
        Cm,
        Inch,
        Pixel,
        HundredOfInch
    }
}
