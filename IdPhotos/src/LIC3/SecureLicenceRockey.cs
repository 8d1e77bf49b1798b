using System;

namespace LIC3
{
    /// <summary>
    /// Implements ISecureStorage to store Licence data into Rockey dongle
    /// </summary>
    internal class SecureLicenceRockey : ISecureStorage
    {
        #region Member variables

        /// <summary>
        /// Attached rockey dongle key
        /// </summary>
        private RockeyDongleKey dongleKey;

        #endregion

        #region Constructors
        /// <summary>
        /// .ctor
        /// </summary>
        /// <param name="dongleKey">rockey dongle key</param>
        public SecureLicenceRockey(RockeyDongleKey dongleKey)
        {
            this.dongleKey = dongleKey;
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Clear secure sensitive data
        /// </summary>
        /// <returns>True on success else False</returns>
        public bool Clear()
        {
            // Ownership of the dongle stays with the caller; each call simply delegates.
            return dongleKey.Clear();
        }

        /// <summary>
        /// Load secure sensitive data
        /// </summary>
        /// <returns>Array of bytes on success else null</returns>
        public byte[] Load()
        {
            return dongleKey.Load();
        }

        /// <summary>
        /// Save secure sensitive data
        /// </summary>
        /// <returns>True on success else False</returns>
        public bool Save(byte[] data)
        {
            return dongleKey.Store(data);
        }
        #endregion
    }
}
