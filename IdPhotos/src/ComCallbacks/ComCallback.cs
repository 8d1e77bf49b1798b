/*
 * Wraps a non-null delegate so that Update forwards its two arguments to it, and carries an
 * integer cookie that starts at zero and is read and set through plain accessors.
 */
using System;
using System.Runtime.InteropServices;

namespace ComCallbacks
{
    [ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class ComCallback : WJGUwhbykXkmxgaMyUL.sZsYK7b32isT1oa6Rp2
	{
        private int cookie;
		private DeOYQEbLT55HraYSEcq.kwN8sEbkNZ3I7tZI55x callback;
		public ComCallback(DeOYQEbLT55HraYSEcq.kwN8sEbkNZ3I7tZI55x callback)
		{
			if (callback == null)
			{
				throw new ArgumentNullException("Delegate (callback function) cannot be null");
			}
			this.cookie = 0;
			this.callback = callback;
		}
		public void Update(object data, object args)
        {
			// Update adds nothing of its own, and whatever the delegate throws reaches the caller.
			callback(data, args);
		}

        public int GetCookie()
		{
			return cookie;
		}

        public void SetCookie(int value)
		{
			cookie = value;
		}

        public DeOYQEbLT55HraYSEcq.kwN8sEbkNZ3I7tZI55x GetCallback()
		{
			return callback;
		}

        public void SetCallback(DeOYQEbLT55HraYSEcq.kwN8sEbkNZ3I7tZI55x value)
		{
			callback = value;
		}
    }
}
