/*
 * Defines a closed set of five license kinds as static instances; the private constructor stops
 * any others being made. Each kind holds an ID, a display name, an optional code, a checksum and a
 * key letter, read through getters. Equality, hashing and the == operator all work through the ID,
 * and the Is helpers compare against the static instances.
 */
using System;
using System.Diagnostics;

namespace Licensing
{
    class LicenseType
    {
        public static readonly LicenseType FullLicense = new LicenseType(0, "Full License", null, 0, "F");
        public static readonly LicenseType Upgrade = new LicenseType(1, "Upgrade", null, 0, "U");
        /// <summary>
        /// Only the subscription and feature kinds get a two-letter code and a nonzero checksum.
        /// Full License and Upgrade have a null code and a zero checksum, so callers of GetCode
        /// must handle null.
        /// </summary>
        public static readonly LicenseType SubscriptionRenew = new LicenseType(2, "Subscription Renew", "SR", 4203553098, "S");
        public static readonly LicenseType SubscriptionReset = new LicenseType(3, "Subscription Reset", "RE", 2860339696, "R");
        public static readonly LicenseType FeatureEnable = new LicenseType(4, "Feature Enable", "FE", 3760298684, "E");

        /// <summary>
        /// Listed in ID order, so AllLicenseTypes[i].ID equals i for i from 0 to 4.
        /// </summary>
        public static readonly LicenseType[] AllLicenseTypes = new[] { FullLicense, Upgrade, SubscriptionRenew, SubscriptionReset, FeatureEnable };

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string code;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private uint checksum;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string key;

        public int ID { get { return id; } private set { id = value; } }
        public string Name { get { return name; } private set { name = value; } }

        private LicenseType(int id, string name, string str1, uint ver, string feakey)
        {
            ID = id;
            Name = name;
            SetCode(str1);
            SetChecksum(ver);
            SetKey(feakey);
        }
        public string GetCode() { return code; }
        private void SetCode(string value) { code = value; }
        public uint GetChecksum() { return checksum; }
        private void SetChecksum(uint value) { checksum = value; }
        public string GetKey() { return key; }
        private void SetKey(string value) { key = value; }

        public bool IsFullOrUpgrade()
        {
            return this == FullLicense || this == Upgrade;
        }
        public bool IsSubscription()
        {
            return this == SubscriptionRenew || this == SubscriptionReset;
        }
        public bool IsFeatureEnable()
        {
            return this == FeatureEnable;
        }
        /// <summary>
        /// Expects a non-null argument, which Equals ensures by checking for null first.
        /// </summary>
        protected bool IdEquals(LicenseType other)
        {
            return ID == other.ID;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Because the type must match exactly, an instance of a subclass is never equal to one
            // of these, even with the same ID.
            if (obj.GetType() != this.GetType()) return false;
            return IdEquals((LicenseType)obj);
        }
        public override int GetHashCode()
        {
            return ID;
        }
        /// <summary>
        /// Uses object.Equals, so a null on either side works and this operator is not called
        /// again: FullLicense == null is false and null == null is true.
        /// </summary>
        public static bool operator ==(LicenseType val1, LicenseType val2)
        {
            return object.Equals(val1, val2);
        }
        public static bool operator !=(LicenseType val1, LicenseType val2)
        {
            return !object.Equals(val1, val2);
        }
        public override string ToString()
        {
            return Name;
        }
    }
}
