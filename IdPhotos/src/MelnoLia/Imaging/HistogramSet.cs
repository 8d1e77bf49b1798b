/*
 * Holds one histogram series per requested color, all of the same depth, and offers statistics
 * over the whole set. It can also clear the series, normalize them against each other, or smooth
 * them with a moving average; the last two rewrite the series data in place.
 */
using System;
using System.Drawing;
using System.Linq;

namespace MelnoLia.Imaging
{
    /// <summary>
    /// Represents histogram values for grayscale or RGB image
    /// </summary>	
    public class HistogramSet
    {
        HistogramData[] series;

        #region Public Properties
        public HistogramData[] Series
        {
            get { return series; }
            set { series = value; }
        }

        public int SeriesCount
        {
            get { return series.Length; }
        }

        public int DataLength
        {
            get
            {
                // DataLength reads only the first series, and the methods below assume every
                // series shares that length.
                if (series.Length > 0)
                    return series[0].Length;
                else
                    return 0;
            }
        }

        public long MaxValue
        {
            get
            {
                // With no series, Max over the empty sequence throws InvalidOperationException.
                return (from s in series select s.Data.Max()).Max();
            }
        }

        public long AvgValue
        {
            get 
            {
                // This returns the largest of the per-series averages, each truncated to long, not
                // one average taken over all series.
                return (from s in series select (long)s.Data.Average()).Max();
            }
        }
        #endregion

        #region Constractors
        /// <summary>
        /// Define histogram's depth
        /// </summary>
        /// <param name="serieColors">Series colors criteria</param>
        /// <param name="depth">Required depth (256 for RGB)</param>
        public HistogramSet(Color[] serieColors, int depth = 256)
        {
            series = new HistogramData[serieColors.Length];            

            for (int i = 0; i < series.Length; i++)
            {
                series[i] = new HistogramData(depth);                
                series[i].Color = serieColors[i];
            }
        }
        #endregion

        public void Clear()
        {
            foreach (var serie in series)
                Array.Clear(serie.Data, 0, serie.Length);
        }

        /// <summary>
        /// Exp log normalization of histograms data
        /// </summary>
        public void ExpLogNormalization()
        {
            float[] overallData = new float[DataLength];

            for (int i = 0; i < DataLength; i++)
            {
                // exp(ln(a+1) + ln(b+1) + ln(c+1)) equals (a+1)(b+1)(c+1). It is taken from the
                // first three series only, so the set needs at least three.
                overallData[i] = (float)Math.Exp(Math.Log(series[0].Data[i] + 1) +
                                                Math.Log(series[1].Data[i] + 1) +
                                                Math.Log(series[2].Data[i] + 1));
            }

            // Each value v becomes v * overall / (v³ + 1) * 100000. For example, counts 1, 1 and 1
            // give an overall of 8, so each v of 1 becomes 400000, while a 0 stays 0.
            for (int i = 0; i < SeriesCount; i++)
                for (int j = 0; j < series[i].Length; j++)
                    series[i].Data[j] = (long)(((series[i].Data[j] * overallData[j]) / (Math.Pow(series[i].Data[j], 3) + 1)) * 100000);
        }

        /// <summary>
        /// Smooth data using average filter
        /// </summary>
        /// <param name="radius">Filtered radius</param>
        public void Smooth(int radius = 3)
        {
            int r = radius; // jadro filtra

            for (int serieIndex = 0; serieIndex < this.SeriesCount; serieIndex++)
            {
                // Averages are read from this copy, so bins that are already smoothed do not feed
                // into later bins.
                long[] originalData = (long[])this.Series[serieIndex].Data.Clone();

                for (int i = 0; i < this.Series[serieIndex].Length; i++)
                {
                    long values = 0;
                    int pixelsUsed = 0;

                    for (int j2 = i - r; j2 <= i + r; j2++)
                    {
                        int j = (int)Math.Round((decimal)j2);
                        // Near the ends the window is clipped, and only the bins inside it are
                        // counted.
                        if (j >= 0 && j < this.Series[serieIndex].Length)
                        {
                            values += originalData[j];
                            pixelsUsed++;
                        }
                    }

                    // Integer division truncates: radius 1 on [3, 6, 9] gives [4, 6, 7]. A
                    // negative radius leaves pixelsUsed at 0, so this line throws
                    // DivideByZeroException.
                    this.Series[serieIndex].Data[i] = values / pixelsUsed;
                }
            }
        }
    }
}
