using System.Net.NetworkInformation;
using System.Management;


namespace LIC3
{
    /// <summary>
    /// Class collecting information about processor, base board and windows version
    /// </summary>
    internal static class ComputerInfo
    {
        #region Member variables

        /// <summary>
        /// Lazily cached on first read; a null result is fetched again on the next access.
        /// </summary>
        private static string m_baseBoardSN = null;
        private static string m_cpuId = null;
        private static string m_networdCardMACAddress = null;
        private static string m_winSN = null;

        /// <summary>
        /// The Stored fields are kept apart from the live values so the two can be compared.
        /// </summary>
        internal static string StoredBaseBoardSN = null;
        internal static string StoredCpuID = null;
        internal static string StoredNetworkCardMACAddress = null;
        internal static string StoredWinSerialNumber = null;

        #endregion

        #region Public Properties
        /// <summary>
        /// Gets the base board serial number
        /// </summary>
        public static string BaseBoardSN
        {
            get
            {
                // Not synchronised, so concurrent first reads may each call SysInfo.
                if (m_baseBoardSN == null)
                    m_baseBoardSN = SysInfo.GetBaseBoardSN();
                return m_baseBoardSN;
            }
        }

        /// <summary>
        /// Gets the processor id
        /// </summary>
        public static string CpuId
        {
            get
            {
                if (m_cpuId == null)
                    m_cpuId = SysInfo.GetCpuId();
                return m_cpuId;
            }
        }
        
        /// <summary>
        /// Gets the win serial number
        /// </summary>
        public static string WinSerialNumber
        {
            get
            {
                if (m_winSN == null)
                    m_winSN = SysInfo.GetWinSerialNumber();
                return m_winSN;
            }
        }

        /// <summary>
        /// Gets the network card MAC address
        /// </summary>
        public static string NetwordCardMACAddress
        {
            get
            {
                if (m_networdCardMACAddress == null)
                    m_networdCardMACAddress = SysInfo.GetNetwordCardMACAddress();
                return m_networdCardMACAddress;
            }
        }
        #endregion
    }
}
