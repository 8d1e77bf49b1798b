/*
 * Counts pixels into four series: blue, red, green, and the average of the three channels.
 * Increments are either atomic, for threads that share one histogram, or plain, for a single
 * thread.
 */
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;

namespace MelnoLia.Imaging;

public class HistogramRgbd : HistogramSet
{
    public static Color[] DefaultSerieColors;

    public HistogramRgbd()
        : base(DefaultSerieColors)
    {
    }

    /// <summary>
    /// Series order is blue, red, green, density, matching DefaultSerieColors; that is why Red
    /// reads index 1 and Green reads index 2.
    /// </summary>
    public HistogramData Blue
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return Series[0];
        }
    }

    public HistogramData Green
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return Series[2];
        }
    }

    public HistogramData Red
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return Series[1];
        }
    }

    public HistogramData Density
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return Series[3];
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InterlockedPush(RGB rgb)
    {
        InterlockedPush(rgb.R, rgb.G, rgb.B);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InterlockedPush(int r, int g, int b)
    {
        // Interlocked.Increment keeps the counts exact when several threads push into the same
        // histogram. Each channel value, and their average, must be a valid index into Data.
        Interlocked.Increment(ref Red.Data[r]);
        Interlocked.Increment(ref Green.Data[g]);
        Interlocked.Increment(ref Blue.Data[b]);
        // Integer division: r=255, g=0, b=0 counts at index 85.
        Interlocked.Increment(ref Density.Data[(r + g + b) / 3]);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Push(RGB rgb)
    {
        // Plain increments, which are not atomic, so only one thread at a time may push here.
        Red.Data[rgb.R]++;
        Green.Data[rgb.G]++;
        Blue.Data[rgb.B]++;
        Density.Data[(rgb.R + rgb.G + rgb.B) / 3]++;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ToGrayscale()
    {
        // Every series, density included, takes the density colour; the counts are untouched.
        foreach (HistogramData serie in Series)
            serie.Color = Density.Color;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static HistogramRgbd()
    {
        // Set once before any instance exists; since the field is public, assigning a new array
        // changes the colours that later instances are built with.
        DefaultSerieColors = new Color[4] { Color.FromArgb(56, 105, 188), Color.FromArgb(229, 66, 69), Color.FromArgb(86, 189, 91), Color.FromArgb(150, 150, 150) };
    }
}
