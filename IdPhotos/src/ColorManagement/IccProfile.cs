using System;
using System.IO;
using System.Text;

namespace MelnoLia.Imaging
{
    public class IcmProfile : IcmDisposableObject, IComparable<IcmProfile>, IComparable
    {
        /// <summary>
        /// Filled on the first GetDefault call and never reset, so every caller gets this same
        /// instance.
        /// </summary>
        private static IcmProfile _DefaultProfile;

        private string mPath;

        private string mDescription;

        private string mManufacturer;

        private string mModel;

        private string mCopyright;

        private int mPrecision;

        private string mGroupName;

        private bool mIsValid;

        /// <summary>
        /// Set once in the constructor by a case-insensitive prefix test of the path against
        /// SystemProfilesFolder.
        /// </summary>
        private readonly bool mIsSystemProfile;

        private IntPtr mHandle;

        /// <summary>Where Debian installs the colour profiles of the system.</summary>
        private const string SystemProfilesFolder = "/usr/share/color/icc";

        protected IcmEngine GetEngine()
        {
            // Little CMS is the engine served here
            return IcmEngine.LittleCMS;
        }

        protected override void ReleaseHandle()
        {
            // Zeroing the handle after closing makes a second release do nothing.
            if (GetHandle() != IntPtr.Zero)
            {
                LittleCmsApi.CloseProfile(GetHandle());
                SetHandle(IntPtr.Zero);
            }
        }

        public IcmProfile(string path)
        {
            SetFilePath(path);
            // A missing file leaves the handle zero and mIsValid false, but the object is still
            // built and gets a file-name description below.
            if (File.Exists(path))
            {
                SetHandle(LittleCmsApi.OpenProfileFromFile(path));
                if (GetHandle() != IntPtr.Zero)
                {
                    mIsValid = true;
                    // One 2000-character buffer is reused for all four queries. A zero return
                    // skips the setter, so that field stays null.
                    StringBuilder result = new StringBuilder(2000);
                    if (LittleCmsApi.GetProfileInfo(GetHandle(), LittleCmsApi.InfoType.Description, "en", "US", result, (uint)result.Capacity) != 0)
                    {
                        Description = result.ToString();
                    }
                    if (LittleCmsApi.GetProfileInfo(GetHandle(), LittleCmsApi.InfoType.Manufacturer, "en", "US", result, (uint)result.Capacity) != 0)
                    {
                        SetManufacturer(result.ToString());
                    }
                    if (LittleCmsApi.GetProfileInfo(GetHandle(), LittleCmsApi.InfoType.Model, "en", "US", result, (uint)result.Capacity) != 0)
                    {
                        SetModel(result.ToString());
                    }
                    if (LittleCmsApi.GetProfileInfo(GetHandle(), LittleCmsApi.InfoType.Copyright, "en", "US", result, (uint)result.Capacity) != 0)
                    {
                        SetCopyright(result.ToString());
                    }
                    // The ICC header encodes the major version in the top byte, so 0x04000000 is
                    // version 4.0. For example, a 2.1 profile (0x02100000) gets 2 and any 4.x
                    // profile gets 4.
                    SetPrecision(LittleCmsApi.GetEncodedIccVersion(GetHandle()) >= 67108864u ? 4 : 2);
                    // Some profiles carry a file name as their description. For example,
                    // "Printer.icc" becomes "Printer".
                    if (Description != null && (Description.EndsWith(".icc", System.StringComparison.OrdinalIgnoreCase) || Description.EndsWith(".icm", System.StringComparison.OrdinalIgnoreCase)))
                    {
                        Description = Path.GetFileNameWithoutExtension(Description);
                    }
                }
            }
            // This also covers missing or unreadable files. With a null path the result stays
            // null.
            if (string.IsNullOrWhiteSpace(Description))
            {
                Description = Path.GetFileName(path);
            }
            // A null path gives false.
            mIsSystemProfile = path?.StartsWith(SystemProfilesFolder, StringComparison.CurrentCultureIgnoreCase) ?? false;
        }

        public string GetFilePath()
        {
            return mPath;
        }

        private void SetFilePath(string value)
        {
            mPath = value;
        }

        public string Description
        {
            get
            {
                return mDescription;
            }
            private set
            {
                mDescription = value;
            }
        }

        public string GetManufacturer()
        {
            return mManufacturer;
        }

        private void SetManufacturer(string value)
        {
            mManufacturer = value;
        }

        public string GetModel()
        {
            return mModel;
        }

        private void SetModel(string value)
        {
            mModel = value;
        }

        public string GetCopyright()
        {
            return mCopyright;
        }

        private void SetCopyright(string value)
        {
            mCopyright = value;
        }

        public int GetPrecision()
        {
            return mPrecision;
        }

        private void SetPrecision(int value)
        {
            mPrecision = value;
        }

        public string DisplayName
        {
            get
            {
                return Description;
            }
        }

        public string GroupName
        {
            get
            {
                return mGroupName;
            }
            set
            {
                mGroupName = value;
            }
        }

        public bool IsValid()
        {
            return mIsValid;
        }

        public bool IsSystemProfile()
        {
            return mIsSystemProfile;
        }

        public IntPtr GetHandle()
        {
            return mHandle;
        }

        private void SetHandle(IntPtr value)
        {
            mHandle = value;
        }

        public static IcmProfile Load(string path)
        {
            // No validity check is made; callers must test IsValid themselves.
            IcmProfile profile = new IcmProfile(path);
            return profile;
        }

        public static bool IsValidProfile(string path)
        {
            // Disposing the temporary profile closes its native handle before returning.
            using (IcmProfile profile = new IcmProfile(path))
            {
                return profile.IsValid();
            }
        }

        public static IcmProfile GetDefault()
        {
            return _DefaultProfile ?? (_DefaultProfile = CreateDefault());
        }

        public static IcmProfile CreateDefault()
        {
            // the built-in sRGB profile of Little CMS
            IcmProfile profile = new IcmProfile(null);
            profile.SetHandle(LittleCmsApi.Create_sRGBProfile());
            profile.Description = "sRGB";
            // Validity depends only on whether Little CMS returned a handle.
            profile.mIsValid = profile.GetHandle() != IntPtr.Zero;
            return profile;
        }

        public override string ToString()
        {
            return Description;
        }

        public int CompareTo(object obj)
        {
            // A null argument also throws, because null is not an IcmProfile.
            if (!(obj is IcmProfile))
                throw new InvalidOperationException();

            return CompareTo(obj as IcmProfile);
        }

        public int CompareTo(IcmProfile other)
        {
            // Null paths are treated as empty, so path-less profiles such as sRGB sort first. The
            // comparison ignores case.
            return String.Compare(GetFilePath() ?? String.Empty, other.GetFilePath() ?? String.Empty, StringComparison.CurrentCultureIgnoreCase);
        }

        protected bool ValueEquals(IcmProfile other)
        {
            // The comparison is ordinal and case-sensitive, so "A.icc" and "a.icc" compare as 0 in
            // CompareTo but are not equal here. Two null-path profiles are equal.
            return String.Equals(GetFilePath(), other != null ? other.GetFilePath() : String.Empty);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            // The exact-type check keeps a derived profile type from equalling a base one with the
            // same path.
            if (obj.GetType() != this.GetType())
                return false;
            return ValueEquals((IcmProfile)obj);
        }

        public override int GetHashCode()
        {
            // Matches ValueEquals: equal paths give equal hashes, and a null path hashes to 0.
            return GetFilePath() != null ? GetFilePath().GetHashCode() : 0;
        }

        public static bool operator ==(IcmProfile left, IcmProfile right)
        {
            // Object.Equals returns true for two nulls and false for one null before calling the
            // Equals override.
            return Object.Equals(left, right);
        }

        public static bool operator !=(IcmProfile left, IcmProfile right)
        {
            return !Object.Equals(left, right);
        }
    }
}
