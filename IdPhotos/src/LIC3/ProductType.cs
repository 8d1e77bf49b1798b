using System;

namespace LIC3
{    
    /// <summary>
    /// Supported product types
    /// </summary>
    internal class ProductType
    {
        #region Member variables

        /// <summary>
        /// Allow full licence
        /// </summary>
        public static readonly ProductType FullLicense;

        /// <summary>
        /// Allow database upgrade
        /// </summary>
        public static readonly ProductType Upgrade;

        /// <summary>
        /// Allow enable subscription
        /// </summary>
        public static readonly ProductType SubscriptionRenew;

        /// <summary>
        /// Allow one time use
        /// </summary>
        public static readonly ProductType SubscriptionReset;

        /// <summary>
        /// Allow enable feature
        /// </summary>
        public static readonly ProductType FeatureEnable;        

        /// <summary>
        /// Array of all supported types
        /// </summary>
        public static readonly ProductType[] Types;
        #endregion

        #region Member properties

        /// <summary>
        /// Serial key represented by number
        /// </summary>
        public int ID { get; private set; }

        /// <summary>
        /// Human readable name
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// CodePrefix is somehow hardcoded prefix issued from the database
        /// </summary>
        public string CodePrefix { get; private set; }

        /// <summary>
        /// CodeModifier is somehow hardcoded numeric value issued from the database
        /// </summary>
        public uint CodeModifier { get; private set; }

        /// <summary>
        /// DatabaseKeyCode is pregenerated crc32 hash issued from database
        /// </summary>
        public string DatabaseID { get; private set; }

        /// <summary>
        /// True if we are inheriting from LicenceCertificate class
        /// </summary>
        public bool IsLicense
        {
            // Identity is by ID, since == goes through Equals.
            get { return this == FullLicense; }
        }

        /// <summary>
        /// True if we are inheriting from SubscriptionCertificate class
        /// </summary>
        public bool IsSubscription
        {
            // Both subscription kinds count as subscriptions.
            get { return this == SubscriptionRenew || this == SubscriptionReset; }
        }

        /// <summary>
        /// True if we are inheriting from FeatureCertificate class
        /// </summary>
        public bool IsFeatureEnable
        {
            get { return this == FeatureEnable; }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes static members of the <see cref="ProductType"/> class.
        /// </summary>
        static ProductType()
        {
            // IDs must stay unique because equality and hash codes use only ID.
            ProductType.FullLicense = new ProductType(0, "License", null, 0, "A01");
            ProductType.Upgrade = new ProductType(1, "Upgrade", null, 0, "U01");
            ProductType.SubscriptionRenew = new ProductType(2, "SubscriptionRenew", "L", 4203553098u, "S03");
            ProductType.SubscriptionReset = new ProductType(3, "SubscriptionReset", "RS", 2860339696u, "S02");
            ProductType.FeatureEnable = new ProductType(4, "Feature", "F", 3760298684u, "FEA");

            // The array order matches the IDs 0 to 4.
            ProductType.Types = new ProductType[] { FullLicense, Upgrade, SubscriptionRenew, SubscriptionReset, FeatureEnable};
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductType"/> class.
        /// </summary>
        /// <param name="id">Serial key represented by number</param>
        /// <param name="name">Human readable name</param>
        /// <param name="codePrefix">CodePrefix is somehow hardcoded prefix issued from the database</param>
        /// <param name="codeModifier">CodeModifier is somehow hardcoded numeric value issued from the database</param>
        /// <param name="databaseID">DatabaseKeyCode is pregenerated crc32 hash issued from database</param>
        private ProductType(int id, string name, string codePrefix, uint codeModifier, string databaseID)
        {
            ID = id;
            Name = name;
            CodePrefix = codePrefix;
            CodeModifier = codeModifier;
            DatabaseID = databaseID;
        }
        #endregion

        #region Comparison

        /// <summary>
        /// Compare to another instance
        /// </summary>
        /// <param name="other">The instance to compare as object</param>
        /// <returns>True on equal otherwise false</returns>
        protected bool Equals(ProductType other)
        {
            // Callers must not pass null here; only the public overload checks for it.
            return ID == other.ID;
        }

        /// <summary>
        /// Compare to another instance
        /// </summary>
        /// <param name="obj">The instance to compare as object</param>
        /// <returns>True on equal otherwise false</returns>
        public override bool Equals(object obj)
        {
            ProductType t = obj as ProductType;

            if (t == null)
                return false;

            return Equals(t);
        }

        /// <summary>
        /// Generate a hash code
        /// </summary>
        /// <returns>Generated hash code</returns>
        public override int GetHashCode()
        {
            return ID;
        }

        /// <summary>
        /// Compare two instances
        /// </summary>
        /// <param name="left">Left instance</param>
        /// <param name="right">Right instance</param>
        /// <returns>True on equal otherwise false</returns>
        public static bool operator ==(ProductType left, ProductType right)
        {
            if (object.ReferenceEquals(left, null))
            {
                // Two nulls are equal, and null is never equal to an instance.
                return object.ReferenceEquals(right, null) ? true : false;
            }

            if (object.ReferenceEquals(right, null))
            {
                return object.ReferenceEquals(left, null) ? true : false;
            }

            return left.Equals(right);
        }

        /// <summary>
        /// Compare two instances
        /// </summary>
        /// <param name="left">Left instance</param>
        /// <param name="right">Right instance</param>
        /// <returns>True on equal otherwise false</returns>
        public static bool operator !=(ProductType left, ProductType right)
        {
            if (object.ReferenceEquals(left, null))
            {
                return !object.ReferenceEquals(right, null) ? true : false;
            }
            if (object.ReferenceEquals(right, null))
            {
                return !object.ReferenceEquals(left, null) ? true : false;
            }
            return !left.Equals(right);
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Cast instance to string
        /// </summary>
        /// <returns>Casted string</returns>
        public override string ToString()
        {
            return Name;
        }
        #endregion
    }
}
