using System;
using System.IO;
using System.Text;
using MelnoLia.Imaging;
using IcmApi;
using LittleCms;
using Native2;
using Platform;

namespace ColorManagement
{
    public class IccProfile : NativeHandle, IComparable<IccProfile>, IComparable
    {
        private static IccProfile _DefaultProfile;

        private string mPath;

        private string mDescription;

        private string mManufacturer;

        private string mModel;

        private string mCopyright;

        private int mPrecision;

        private string mGroupName;

        private readonly bool mIsValid;

        private readonly bool mIsSystemProfile;

        private IntPtr mHandle;

        protected IcmEngine GetEngine()
        {
            return PlatformHelper.GetIcmEngine();
        }

        /// <summary>
        /// The handle came from whichever engine was selected at construction; the engine is looked
        /// up again here, so switching it while profiles are alive closes them with the other
        /// library.
        /// </summary>
        protected override void ReleaseHandle()
        {
            if (GetHandle() != IntPtr.Zero)
            {
                if (GetEngine() == IcmEngine.LittleCMS)
                {
                    LittleCmsNative.CloseProfile(GetHandle());
                }
                else
                {
                    IcmNative.CloseColorProfile(GetHandle());
                }
                SetHandle(IntPtr.Zero);
            }
        }

        public IccProfile(string path)
        {
            SetFilePath(path);
            if (File.Exists(path))
            {
                SetHandle(LittleCmsNative.OpenProfileFromFile(path));
                if (GetHandle() != IntPtr.Zero)
                {
                    mIsValid = true;
                    // One buffer is reused for all four fields; a field whose read returns zero
                    // keeps its previous value, null for all but Description.
                    StringBuilder result = new StringBuilder(2000);
                    if (LittleCmsNative.GetProfileInfoAscii(GetHandle(), LittleCmsNative.ProfileInfoType.Description, "en", "US", result, (uint)result.Capacity) != 0)
                    {
                        Description = result.ToString();
                    }
                    if (LittleCmsNative.GetProfileInfoAscii(GetHandle(), LittleCmsNative.ProfileInfoType.Manufacturer, "en", "US", result, (uint)result.Capacity) != 0)
                    {
                        SetManufacturer(result.ToString());
                    }
                    if (LittleCmsNative.GetProfileInfoAscii(GetHandle(), LittleCmsNative.ProfileInfoType.Model, "en", "US", result, (uint)result.Capacity) != 0)
                    {
                        SetModel(result.ToString());
                    }
                    if (LittleCmsNative.GetProfileInfoAscii(GetHandle(), LittleCmsNative.ProfileInfoType.Copyright, "en", "US", result, (uint)result.Capacity) != 0)
                    {
                        SetCopyright(result.ToString());
                    }
                    // Encoded version 67108864 is 0x04000000, so a version-4 or later profile gets
                    // precision 4 and anything below gets 2.
                    SetPrecision(LittleCmsNative.GetEncodedIccVersion(GetHandle()) >= 67108864u ? 4 : 2);
                    LittleCmsNative.PrepareProfile(GetHandle());
                    // Some profiles carry their file name as the description; the extension is
                    // dropped so the name reads like a title.
                    if (Description != null && (Description.EndsWith(".icc", System.StringComparison.OrdinalIgnoreCase) || Description.EndsWith(".icm", System.StringComparison.OrdinalIgnoreCase)))
                    {
                        Description = Path.GetFileNameWithoutExtension(Description);
                    }
                }
                // Metadata is always read through LittleCMS; when the Microsoft engine is
                // selected, that handle is closed and replaced, so ReleaseHandle must close with
                // the same engine that is current now.
                if (GetEngine() == IcmEngine.Microsoft)
                {
                    if (GetHandle() != IntPtr.Zero)
                    {
                        LittleCmsNative.CloseProfile(GetHandle());
                        SetHandle(IntPtr.Zero);
                    }
                    IcmNative.ProfileFileInfo profileData = new IcmNative.ProfileFileInfo(path);
                    SetHandle(IcmNative.OpenColorProfile(ref profileData, IcmNative.ProfileAccess.Read, IcmNative.FileShare.Read, IcmNative.FileCreate.OpenExisting));
                    // Validity is redecided by the Microsoft open, so a profile LittleCMS accepted
                    // can still end up invalid, and the reverse.
                    mIsValid = (GetHandle() != IntPtr.Zero);
                }
            }
            // Covers a missing file, a failed open and a blank description, so Description is
            // never empty for a non-null path.
            if (string.IsNullOrWhiteSpace(Description))
            {
                Description = Path.GetFileName(path);
            }
            // A null path gives false. The prefix test is case-insensitive and does not check for
            // a folder separator, so a sibling folder sharing the prefix also counts.
            mIsSystemProfile = path?.StartsWith(PlatformHelper.GetEmbeddedProfilesFolder(), StringComparison.CurrentCultureIgnoreCase) ?? false;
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

        public static IccProfile Load(string path)
        {
            IccProfile profile = new IccProfile(path);
            return profile;
        }

        /// <summary>
        /// Opens the file only to read validity, then releases the native handle straight away.
        /// </summary>
        public static bool IsValidProfile(string path)
        {
            using (IccProfile profile = new IccProfile(path))
            {
                return profile.IsValid();
            }
        }

        /// <summary>
        /// The sRGB profile is created once and kept for the process; it is never disposed here, so
        /// callers must not dispose the returned instance.
        /// </summary>
        public static IccProfile GetDefault()
        {
            return _DefaultProfile ?? (_DefaultProfile = Load(PlatformHelper.GetSrgbProfilePath()));
        }

        /// <summary>
        /// Unlike GetDefault, each call opens a new instance that the caller owns and must dispose.
        /// </summary>
        public static IccProfile CreateDefault()
        {
            return Load(PlatformHelper.GetRgbProfilePath());
        }

        public override string ToString()
        {
            return Description;
        }

        public int CompareTo(object obj)
        {
            if (!(obj is IccProfile))
                throw new InvalidOperationException();

            return CompareTo(obj as IccProfile);
        }

        /// <summary>
        /// Order is by file path, case-insensitive in the current culture, with a null path sorting
        /// as empty. Comparing with a null other throws.
        /// </summary>
        public int CompareTo(IccProfile other)
        {
            return String.Compare(GetFilePath() ?? String.Empty, other.GetFilePath() ?? String.Empty, StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Unlike CompareTo, equality is ordinal and case-sensitive, so two paths can compare as 0
        /// yet be unequal.
        /// </summary>
        protected bool ValueEquals(IccProfile other)
        {
            return String.Equals(GetFilePath(), other != null ? other.GetFilePath() : String.Empty);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            // Exact type match is required, so a subclass instance never equals a base instance
            // with the same path.
            if (obj.GetType() != this.GetType())
                return false;
            return ValueEquals((IccProfile)obj);
        }

        /// <summary>
        /// Hashes the path with the same case-sensitive rule as ValueEquals, keeping Equals and
        /// GetHashCode consistent.
        /// </summary>
        public override int GetHashCode()
        {
            return GetFilePath() != null ? GetFilePath().GetHashCode() : 0;
        }

        public static bool operator ==(IccProfile left, IccProfile right)
        {
            return Object.Equals(left, right);
        }

        public static bool operator !=(IccProfile left, IccProfile right)
        {
            return !Object.Equals(left, right);
        }
    }
}
