namespace Sylenex.Controls.Design
{
    /// <summary>
    /// Holds a colour as X, Y and Z tristimulus components stored as doubles. Empty equals
    /// default(CIEXYZ), with every component zero.
    /// </summary>
    public struct CIEXYZ
    {
        #region Declaration

        /// <summary>
        /// Represents an empty object.
        /// </summary>
        public static readonly CIEXYZ Empty;

        /// <summary>
        /// The D65 white point, assigned in the static constructor below.
        /// </summary>
        public static readonly CIEXYZ D65;

        private double x;

        private double y;

        private double z;

        #endregion

        #region Operators

        /// <summary>
        /// Compares two CIEXYZ objects.
        /// </summary>

        public static bool operator ==(CIEXYZ item1, CIEXYZ item2)
        {
            return item1.x == item2.x && item1.y == item2.y && item1.z == item2.z;
        }

        /// <summary>
        /// Compares two CIEXYZ objects.
        /// </summary>

        public static bool operator !=(CIEXYZ item1, CIEXYZ item2)
        {
            return !(item1 == item2);
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the CIEXYZ structure
        /// </summary>
        public CIEXYZ(double x, double y, double z)
        {
            // Values are stored exactly as given, with no clamping or range check.
            this.x = x;
            this.y = y;
            this.z = z;
        }

        #endregion

        #region Properties

        public double X
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        public double Y
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        public double Z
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
        //     Tests whether the specified object is a CIEXYZ and is
        //     equivalent to this CIEXYZ whitout ignorecase.
        public override bool Equals(object obj)
        {
            return obj is CIEXYZ && this == (CIEXYZ)obj;
        }


        public override int GetHashCode()
        {
            return 0;
        }

        #endregion

        /// <summary>
        /// The runtime runs this once, before any static field is read or any instance is created,
        /// so Empty and D65 are set before first use.
        /// </summary>
        static CIEXYZ()
        {
            Empty = default(CIEXYZ);
            // The D65 white point with Y normalised to 1.0: X = 0.9505, Y = 1.0, Z = 1.089.
            D65 = new CIEXYZ(0.9505, 1.0, 1.089);
        }
    }
}
