/*
 * Declares a callback that maps one byte pixel value to another.
 */
namespace SELVEMEX
{
    public delegate byte CustomFilterDelegate(byte pixelValue);
}
