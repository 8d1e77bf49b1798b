namespace Sylenex.Controls.Design
{
    /// <summary>
    /// Holds a colour as cyan, magenta, yellow and black components stored as doubles. Empty equals
    /// default(CMYK), with every component zero.
    /// </summary>
    public struct CMYK
    {
        #region Declaration

        /// <summary>
        /// Represents an empty object.
        /// </summary>
        public static readonly CMYK Empty;

        /// <summary>
        /// The fields c, m, y and k back Cyan, Magenta, Yellow and Black in that order. Here y is
        /// the yellow component, not a coordinate.
        /// </summary>
        private double c;

        private double m;

        private double y;

        private double k;

        #endregion

        #region Operators

        /// <summary>
        /// Compares two CMYK objects.
        /// </summary>

        public static bool operator ==(CMYK item1, CMYK item2)
        {
            return item1.c == item2.c && item1.m == item2.m && item1.y == item2.y && item1.k == item2.k;
        }

        /// <summary>
        /// Compares two CMYK objects.
        /// </summary>

        public static bool operator !=(CMYK item1, CMYK item2)
        {
            return !(item1 == item2);
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the CMYK structure
        /// </summary>
        public CMYK(double c, double m, double y, double k)
        {
            // Arguments are taken in C, M, Y, K order and stored as given, with no clamping, so
            // swapping two arguments silently swaps those components.
            this.c = c;
            this.m = m;
            this.y = y;
            this.k = k;
        }

        #endregion

        #region Properties

        public double Cyan
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        public double Magenta
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        public double Yellow
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        public double Black
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        #endregion

        #region Methods

        // Summary:
        //     Tests whether the specified object is a CMYK and is
        //     equivalent to this CMYK whitout ignorecase.
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType()) return false;

            return this == (CMYK)obj;
        }


        public override int GetHashCode()
        {
            return 0;
        }

        #endregion
    }
}
