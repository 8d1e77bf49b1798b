using System;
using System.Security;


namespace MelnoLia.Imaging
{
    /// <summary>
    /// Contains an implementation of <see cref="System.IDisposable"/>
    /// that releases a handle once.
    /// </summary>
    public abstract class IcmDisposableObject : IDisposable
    {
        #region Instance members

        /// <summary>
        /// Contains a value indicating whether this instance is disposed.
        /// </summary>
        private bool isDisposed;

        #region Public members

        /// <summary>
        /// Gets a value indicating whether the object has been disposed.
        /// </summary>
        /// <value>
        /// <see langword="true" /> if this instance is disposed;
        /// otherwise, <see langword="false" />.
        /// </value>
        public bool IsDisposed
        {
            get
            {
                // Becomes true after the first Dispose, even if the derived class overrides
                // Dispose(bool) and still calls the base version.
                return this.isDisposed;
            }
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing,
        /// releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            // Calling Dispose more than once is allowed, because Dispose(bool) releases the handle
            // only while IsDisposed is false.
            this.Dispose(true);
            // Suppresses finalization only after Dispose(true) has run; if ReleaseHandle throws,
            // this is never reached.
            GC.SuppressFinalize(this);
        } 

        #endregion

        #region Protected interface

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources;
        /// <c>false</c> to release only unmanaged resources.</param>
        protected virtual void Dispose(bool disposing)
        {
            // Check whether this instance already disposed itself.
            if (!this.IsDisposed)
            {
                // Release unmanaged resources.
                this.ReleaseHandle();
            }

            // Notify the Dispose flag.
            this.isDisposed = true;
        }
        /// <summary>
        /// Releases the handle.
        /// </summary>
        protected abstract void ReleaseHandle(); 

        #endregion

        #endregion
    }
}
