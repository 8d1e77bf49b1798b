namespace Sylenex.Controls.Design
{
    /// <summary>
    /// Holds a colour as L, a and b components stored as doubles. Empty is never assigned, so it
    /// equals default(CIELab), with every component zero.
    /// </summary>
    public struct CIELab
    {
        #region Declaration

        /// <summary>
        /// Represents an empty object.
        /// </summary>
        public static readonly CIELab Empty;

        /// <summary>
        /// The l, a and b fields are written only by the constructor.
        /// </summary>
        private double l;

        private double a;

        private double b;

        #endregion

        #region Operators

        /// <summary>
        /// Compares two CIELab objects.
        /// </summary>

        public static bool operator ==(CIELab item1, CIELab item2)
        {
            return item1.l == item2.l && item1.a == item2.a && item1.b == item2.b;
        }

        /// <summary>
        /// Compares two CIELab objects.
        /// </summary>

        public static bool operator !=(CIELab item1, CIELab item2)
        {
            return !(item1 == item2);
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the CIELab structure
        /// </summary>
        public CIELab(double l, double a, double b)
        {
            // Values are stored exactly as given, with no clamping or range check, so out-of-range
            // input is kept unchanged.
            this.l = l;
            this.a = a;
            this.b = b;
        }

        #endregion

        #region Properties

        public double L
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        public double A
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        public double B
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
        //     Tests whether the specified object is a CIELab and is
        //     equivalent to this CIELab whitout ignorecase.
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType()) return false;

            return this == (CIELab)obj;
        }


        public override int GetHashCode()
        {
            return 0;
        }

        #endregion
    }
}
