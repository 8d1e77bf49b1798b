/*
 * Keeps a small XML configuration on a hardware key: a <cfg> root with short-named child elements
 * for play rights, expiry, license, region and similar values, exposed as typed getters and
 * setters. Connect finds the key by its user id. EnsureDocument then reads five 512-character
 * blocks, wraps them in <cfg> if needed and parses them. Setters change only the in-memory
 * document until Save pads the root's inner XML back into those blocks. Every native call runs
 * under one named mutex, and IsDongleValid rechecks that the key is present at most once a second.
 */
namespace SecureConfig
{
    using System;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading;
    using System.Xml;

    internal class ConfigStore
    {
        /// <summary>
        /// Passed to the key as its user id when searching; it never changes after construction.
        /// </summary>
        private readonly int deviceId;
        /// <summary>
        /// Despite the name, this holds the hardware id returned by FindDevice, not an open handle.
        /// A value of 0 means no key was found, and each native operation reopens the key by this
        /// id.
        /// </summary>
        private int dongleHandle;
        private bool isValid;
        /// <summary>
        /// Environment.TickCount at the last presence check, used to throttle IsDongleValid.
        /// </summary>
        private int lastCheckTicks;
        private XmlDocument document;

        /// <summary>
        /// Reads the first direct child of the root with this name. A missing element reads as an
        /// empty string, which the numeric getters turn into 0.
        /// </summary>
        private string GetValue(string name)
        {
            XmlElement element = this.document.DocumentElement[name];
            string str = (element != null) ? element.InnerText : string.Empty;
            return str;
        }

        private void SetValue(string name, string value)
        {
            XmlElement documentElement = this.document.DocumentElement;
            XmlElement newChild = documentElement[name];
            // A null or empty value deletes the element instead of storing an empty one, so
            // GetValue returns empty either way. Nothing reaches the key until Save.
            if (string.IsNullOrEmpty(value))
            {
                if (newChild != null)
                {
                    newChild.InnerText = string.Empty;
                    documentElement.RemoveChild(newChild);
                }
            }
            else
            {
                if (newChild == null)
                {
                    newChild = this.document.CreateElement(name);
                    documentElement.AppendChild(newChild);
                }
                newChild.InnerText = value;
            }
        }

        public ConfigStore(int deviceId)
        {
            this.deviceId = deviceId;
            this.Connect();
        }

        /// <summary>
        /// Always starts from an empty &lt;cfg&gt; document, so if no key is found every getter
        /// returns empty or 0 and any earlier contents are discarded. Returns whether a key was
        /// found.
        /// </summary>
        public bool Connect()
        {
            this.dongleHandle = DongleApi.FindDevice(this.deviceId);
            this.isValid = this.dongleHandle != 0;
            this.lastCheckTicks = Environment.TickCount;
            this.document = new XmlDocument();
            this.document.LoadXml("<cfg></cfg>");
            if (this.isValid)
            {
                this.EnsureDocument();
            }
            return this.isValid;
        }

        public void EnsureDocument()
        {
            // TryLoadDocument sets the document to null on failure, so this fallback keeps
            // GetValue from dereferencing null. A parsed document whose root is not named cfg is
            // also replaced.
            if (!DongleApi.TryLoadDocument(this.dongleHandle, out this.document) || (this.document["cfg"] == null))
            {
                this.document = new XmlDocument();
                this.document.LoadXml("<cfg></cfg>");
            }
        }

        /// <summary>
        /// Writes only the root's inner XML; TryLoadDocument adds the &lt;cfg&gt; wrapper back when
        /// reading. Content of 2560 characters or more throws ArgumentOutOfRangeException.
        /// </summary>
        public bool Save()
        {
            return DongleApi.SaveDocument(this.dongleHandle, this.document);
        }

        public int DeviceId()
        {
            return this.deviceId;
        }

        public int DongleHandle()
        {
            return this.dongleHandle;
        }

        public int PlayRights()
        {
            int num;
            // Missing or non-numeric text, such as "abc", yields 0.
            return (int.TryParse(this.GetValue("pr"), out num) ? num : 0);
        }

        public int PlayDays()
        {
            int num;
            return (int.TryParse(this.GetValue("pd"), out num) ? num : 0);
        }

        public string DiscCode()
        {
            return this.GetValue("dc");
        }

        public string SerialNumber()
        {
            return this.GetValue("sn");
        }

        public string License()
        {
            return this.GetValue("ld");
        }

        public void SetLicense(string value)
        {
            this.SetValue("ld", value);
        }

        public DateTime? ExpiryDate()
        {
            // Expects year-month-day text; anything else yields null.
            return DongleApi.ParseExpiry(this.GetValue("ex"));
        }

        public string CustomerData()
        {
            return this.GetValue("cd");
        }

        public void SetCustomerData(string value)
        {
            this.SetValue("cd", value);
        }

        public string Region()
        {
            return this.GetValue("rg");
        }

        public void SetRegion(string value)
        {
            this.SetValue("rg", value);
        }

        public string ConfigXml()
        {
            // Inner XML of the root, e.g. "<pr>3</pr>" for a document with one setting; it is
            // empty for a fresh document.
            return this.document.DocumentElement.InnerXml;
        }

        public bool IsDongleValid()
        {
            if (this.dongleHandle == 0)
            {
                return false;
            }
            // Re-verifies only when more than 1000 ms have passed. With a last check at tick 5000,
            // a call at 5800 returns the cached result and a call at 6001 queries the key again.
            if ((this.lastCheckTicks + 0x3e8) < Environment.TickCount)
            {
                this.isValid = DongleApi.VerifyDevice(this.dongleHandle);
                this.lastCheckTicks = Environment.TickCount;
            }
            return this.isValid;
        }

        public bool HasConfig()
        {
            // True once the root has any content, whether loaded from the key or set locally.
            return !string.IsNullOrEmpty(this.ConfigXml());
        }

        private static class DongleApi
        {
            /// <summary>
            /// A named mutex is shared by every process in the session that opens the same name, so
            /// probes, reads and writes of the key from several running instances are serialized.
            /// </summary>
            private static Mutex DongleMutex = new Mutex(false, "MelnoLia.BF08DC66-69EE-4C4F-8CD0-04625E3D8FD7");

            /// <summary>
            /// Chooses the x86 or x64 native library by pointer size; 4 bytes means a 32-bit
            /// process.
            /// </summary>
            private static bool Is32Bit()
            {
                return (IntPtr.Size == 4);
            }

            private static int Find()
            {
                return (Is32Bit() ? ConfigStore.DongleApi32.RY2_Find() : ConfigStore.DongleApi64.RY2_Find());
            }

            private static int Open(int mode, int userId, ref int hardwareId)
            {
                return (Is32Bit() ? ConfigStore.DongleApi32.RY2_Open(mode, userId, ref hardwareId) : ConfigStore.DongleApi64.RY2_Open(mode, userId, ref hardwareId));
            }

            private static void Close(int handle)
            {
                if (Is32Bit())
                {
                    ConfigStore.DongleApi32.RY2_Close(handle);
                }
                else
                {
                    ConfigStore.DongleApi64.RY2_Close(handle);
                }
            }

            /// <summary>
            /// Allocates a fresh 512-char buffer on every call; the native signatures marshal each
            /// char as a U1 byte.
            /// </summary>
            private static int ReadBlock(int handle, int block, out char[] buffer)
            {
                buffer = new char[0x200];
                return (Is32Bit() ? ConfigStore.DongleApi32.RY2_Read(handle, block, buffer) : ConfigStore.DongleApi64.RY2_Read(handle, block, buffer));
            }

            private static int WriteBlock(int handle, int block, char[] buffer)
            {
                // This guard matches the fixed 512-element size declared on the native side.
                if (buffer.Length != 0x200)
                {
                    throw new ArgumentOutOfRangeException("buf512", "Buffore length must be exactly 512");
                }
                return (Is32Bit() ? ConfigStore.DongleApi32.RY2_Write(handle, block, buffer) : ConfigStore.DongleApi64.RY2_Write(handle, block, buffer));
            }

            /// <summary>
            /// Probes with mode 1 and the user id; Open fills hardwareId, and the key is closed at
            /// once. Returns 0 when no key is attached or the open fails, so callers treat 0 as
            /// absent.
            /// </summary>
            internal static int FindDevice(int userId)
            {
                DongleMutex.WaitOne();
                try
                {
                    if (Find() <= 0)
                    {
                        return 0;
                    }
                    int hardwareId = 0;
                    int lpHandle = Open(1, userId, ref hardwareId);
                    if (lpHandle < 0)
                    {
                        return 0;
                    }
                    Close(lpHandle);
                    return hardwareId;
                }
                finally
                {
                    DongleMutex.ReleaseMutex();
                }
            }

            internal static bool VerifyDevice(int hardwareId)
            {
                DongleMutex.WaitOne();
                try
                {
                    if (Find() <= 0)
                    {
                        return false;
                    }
                    // Reopens by hardware id with mode -1; success only shows the key is still
                    // attached.
                    int lpHandle = Open(-1, 0, ref hardwareId);
                    if (lpHandle < 0)
                    {
                        return false;
                    }
                    Close(lpHandle);
                    return true;
                }
                finally
                {
                    DongleMutex.ReleaseMutex();
                }
            }

            internal static bool ReadConfig(int hardwareId, out string content)
            {
                DongleMutex.WaitOne();
                try
                {
                    content = string.Empty;
                    if (Find() <= 0)
                    {
                        return false;
                    }
                    int lpHandle = Open(-1, 0, ref hardwareId);
                    if (lpHandle < 0)
                    {
                        return false;
                    }
                    try
                    {
                        StringBuilder builder = new StringBuilder(0xbb8);
                        bool flag = false;
                        // Reads five blocks of 512 chars, 2560 in all. Blocks whose read fails are
                        // skipped rather than padded, so later blocks shift left in the result.
                        // One successful block is enough to return true.
                        for (int i = 0; i <= 4; i++)
                        {
                            char[] chArray;
                            if (ReadBlock(lpHandle, i, out chArray) == 0)
                            {
                                builder.Append(chArray);
                                flag = true;
                            }
                        }
                        if (flag)
                        {
                            // Strips the space padding that WriteConfig adds after the content.
                            content = builder.ToString().TrimEnd(new char[] { ' ' });
                            return true;
                        }
                    }
                    finally
                    {
                        Close(lpHandle);
                    }
                }
                finally
                {
                    DongleMutex.ReleaseMutex();
                }
                return false;
            }

            internal static bool TryLoadDocument(int hardwareId, out XmlDocument document)
            {
                document = null;
                string str;
                if (!ReadConfig(hardwareId, out str))
                {
                    return false;
                }
                // The check ignores case; e.g. stored "<pr>3</pr>" becomes "<cfg><pr>3</pr></cfg>"
                // before parsing.
                if (!str.StartsWith("<cfg>", StringComparison.InvariantCultureIgnoreCase))
                {
                    str = "<cfg>" + str + "</cfg>";
                }
                XmlDocument doc = new XmlDocument();
                try
                {
                    doc.LoadXml(str);
                }
                catch (XmlException)
                {
                    return false;
                }
                document = doc;
                return true;
            }

            internal static bool WriteConfig(int hardwareId, string content)
            {
                DongleMutex.WaitOne();
                try
                {
                    // Rejects 2560 characters or more before touching the key; the outer finally
                    // still releases the mutex.
                    if (content.Length >= 0xa00)
                    {
                        throw new ArgumentOutOfRangeException("content", "Rockey2 Key - too long data to save");
                    }
                    if (Find() <= 0)
                    {
                        return false;
                    }
                    int lpHandle = Open(-1, 0, ref hardwareId);
                    if (lpHandle < 0)
                    {
                        return false;
                    }
                    // Padding with 2560 spaces ensures every slice below exists. For example, 100
                    // chars of content give block 0 as those 100 chars plus 412 spaces, and blocks
                    // 1 to 4 as all spaces.
                    content = content + new string(' ', 0xa00);
                    try
                    {
                        for (int i = 0; i <= 4; i++)
                        {
                            // A failed block stops the loop and returns false after closing, with
                            // earlier blocks already overwritten.
                            if (WriteBlock(lpHandle, i, content.ToCharArray(i * 0x200, 0x200)) != 0)
                            {
                                return false;
                            }
                        }
                    }
                    finally
                    {
                        Close(lpHandle);
                    }
                }
                finally
                {
                    DongleMutex.ReleaseMutex();
                }
                return true;
            }

            internal static bool SaveDocument(int hardwareId, XmlDocument document)
            {
                // A document without a root element throws ArgumentException.
                if (document.DocumentElement == null)
                {
                    throw new ArgumentException("Document as a root element must contains <cfg>", "doc");
                }
                return WriteConfig(hardwareId, document.DocumentElement.InnerXml);
            }

            internal static DateTime? ParseExpiry(string value)
            {
                if (string.IsNullOrEmpty(value))
                {
                    return null;
                }
                // Needs exactly three dash-separated integers in year, month, day order. Empty
                // parts from repeated dashes are dropped before counting.
                string[] strArray = value.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                if (strArray.Length != 3)
                {
                    return null;
                }
                try
                {
                    int[] numArray = new int[strArray.Length];
                    for (int i = 0; i < strArray.Length; i++)
                    {
                        numArray[i] = int.Parse(strArray[i]);
                    }
                    return new DateTime?(new DateTime(numArray[0], numArray[1], numArray[2]));
                }
                catch
                {
                    return null;
                }
            }

            internal static string FormatExpiry(DateTime? value)
            {
                // Inverse of ParseExpiry, producing the same year-month-day form; no value gives
                // an empty string.
                return (value.HasValue ? value.Value.ToString("yyyy-MM-dd") : string.Empty);
            }
        }

        /// <summary>
        /// Native entry points for a 64-bit process, loaded from the x64 subfolder; the 512-element
        /// char arrays are marshalled as single bytes.
        /// </summary>
        private static class DongleApi64
        {
            [DllImport(@"x64\msvcs120.dll")]
            internal static extern int RY2_Find();
            [DllImport(@"x64\msvcs120.dll")]
            internal static extern int RY2_Open(int p0, int p1, ref int p2);
            [DllImport(@"x64\msvcs120.dll")]
            internal static extern void RY2_Close(int p0);
            [DllImport(@"x64\msvcs120.dll")]
            internal static extern int RY2_Read(int p0, int p1, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=0x200), Out] char[] p2);
            [DllImport(@"x64\msvcs120.dll")]
            internal static extern int RY2_Write(int p0, int p1, [In, MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=0x200)] char[] p2);
        }

        /// <summary>
        /// The same entry points for a 32-bit process, loaded from the x86 subfolder.
        /// </summary>
        private static class DongleApi32
        {
            [DllImport(@"x86\msvcs120.dll")]
            internal static extern int RY2_Find();
            [DllImport(@"x86\msvcs120.dll")]
            internal static extern int RY2_Open(int p0, int p1, ref int p2);
            [DllImport(@"x86\msvcs120.dll")]
            internal static extern void RY2_Close(int p0);
            [DllImport(@"x86\msvcs120.dll")]
            internal static extern int RY2_Read(int p0, int p1, [Out, MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=0x200)] char[] p2);
            [DllImport(@"x86\msvcs120.dll")]
            internal static extern int RY2_Write(int p0, int p1, [In, MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=0x200)] char[] p2);
        }
    }
}
