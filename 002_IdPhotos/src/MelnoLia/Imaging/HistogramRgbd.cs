using System.Drawing;
using System.Runtime.CompilerServices;

namespace MelnoLia.Imaging;

/// <summary>
/// Histogram set with blue, green, red and density series.
/// </summary>
public class HistogramRgbd : HistogramSet
{
    public static Color[] DefaultSerieColors;

    public HistogramRgbd()
        : base(DefaultSerieColors)
    {
    }

    public HistogramData Blue
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null;
        }
    }

    public HistogramData Green
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null;
        }
    }

    public HistogramData Red
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null;
        }
    }

    public HistogramData Density
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null;
        }
    }

    /// <summary>
    /// Interlocked variants use atomic increments, so several threads can fill one histogram. Push
    /// is the cheaper single-threaded form.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InterlockedPush(RGB rgb)
    { }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InterlockedPush(int r, int g, int b)
    { }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Push(RGB rgb)
    { }

    /// <summary>
    /// Reduces the colour series to a grey form for display.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ToGrayscale()
    { }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static HistogramRgbd()
    {
        // One colour per series, four in all. The last entry has equal channels, which gives grey.
        DefaultSerieColors = new Color[4] { Color.FromArgb(56, 105, 188), Color.FromArgb(229, 66, 69), Color.FromArgb(86, 189, 91), Color.FromArgb(150, 150, 150) };
    }
}
