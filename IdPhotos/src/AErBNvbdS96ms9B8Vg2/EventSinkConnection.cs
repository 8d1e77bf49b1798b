/*
 * Keeps event-sink subscriptions on one COM connection point, which it obtains from a child
 * object. Each sink wrapper is paired with its cookie in a Hashtable so it can later be unadvised.
 * The Add methods wrap a handler, call Advise and store the wrapper. The Remove methods look the
 * handler up, call Unadvise with the stored cookie and drop the entry. ReleaseAll, reached from
 * Dispose or the finalizer, unadvises every remaining sink and releases the connection point. All
 * of these serialize on a lock on the instance itself.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
namespace AErBNvbdS96ms9B8Vg2
{
    [ClassInterface(ClassInterfaceType.None)]
	internal sealed class EventSinkConnection : IDisposable, yBLtPO5gtrf6lUWa841.GAnenR5rMJOJmFWXXb4
	{
        /// <summary>
        /// Maps a key taken from each wrapper to the wrapper. Removal looks entries up by handler,
        /// so it finds one only when that key equals the handler passed in.
        /// </summary>
        private Hashtable sinks;
		private IConnectionPoint connectionPoint;
        public EventSinkConnection(object child)
        {
            this.sinks = new Hashtable();
            lock (this)
            {
                // The connection point is chosen by this interface type's GUID. A child that is
                // not an IConnectionPointContainer makes the as-cast yield null and the call
                // throw.
                Guid iid = typeof(veYAvJ5XnPUP9ykXnDN.wuulS35QaeSmJMnGayW).GUID;
                (child as IConnectionPointContainer).FindConnectionPoint(ref iid, out this.connectionPoint);
            }
        }

        public void AddSink(vZW7KjbUZYuZMGoShnF.hdfhKi5zHaa3aVZhWZu handler)
        {
            lock (this)
            {
                xRySLtbEhdXiohhT8wb.J2QAJIbv5cKJBygIsSb value = new xRySLtbEhdXiohhT8wb.J2QAJIbv5cKJBygIsSb(handler);
                // Advise hands back the cookie that Unadvise needs later, and it is stored on the
                // wrapper before the wrapper enters the table. Hashtable.Add throws if the key is
                // already present.
                this.connectionPoint.Advise(value, out int dwCookie);
                value.LX9SvfbNZDe(dwCookie);
                this.sinks.Add(value.cZYSvY9H5tu(), value);
            }
        }

        public void RemoveSink(vZW7KjbUZYuZMGoShnF.hdfhKi5zHaa3aVZhWZu handler)
        {
            lock (this)
            {
                // The Hashtable indexer yields null for an absent key, so removing an unknown
                // handler does nothing.
                xRySLtbEhdXiohhT8wb.J2QAJIbv5cKJBygIsSb sink = this.sinks[handler] as xRySLtbEhdXiohhT8wb.J2QAJIbv5cKJBygIsSb;
                if (sink != null)
                {
                    this.connectionPoint.Unadvise(sink.CfpSvHq4BH8());
                    this.sinks.Remove(sink.cZYSvY9H5tu());
                }
            }
        }

        public void AddEventSink(Lupq4ibFV9VkIxjQe6w.GIUUtUbRgduNSL6t6xG handler)
        {
            lock (this)
            {
                xRySLtbEhdXiohhT8wb.J2QAJIbv5cKJBygIsSb value = new xRySLtbEhdXiohhT8wb.J2QAJIbv5cKJBygIsSb(handler);
                this.connectionPoint.Advise(value, out int dwCookie);
                value.LX9SvfbNZDe(dwCookie);
                this.sinks.Add(value.OupSv1ytSGF(), value);
            }
        }

        public void RemoveEventSink(Lupq4ibFV9VkIxjQe6w.GIUUtUbRgduNSL6t6xG handler)
        {
            lock (this)
            {
                xRySLtbEhdXiohhT8wb.J2QAJIbv5cKJBygIsSb sink = this.sinks[handler] as xRySLtbEhdXiohhT8wb.J2QAJIbv5cKJBygIsSb;
                if (sink != null)
                {
                    this.connectionPoint.Unadvise(sink.CfpSvHq4BH8());
                    this.sinks.Remove(sink.OupSv1ytSGF());
                }
            }
        }

        ~EventSinkConnection()
        {
            this.ReleaseAll();
        }

        public void Dispose()
        {
            this.ReleaseAll();
            // Suppressing finalization stops ReleaseAll from running a second time from the
            // finalizer.
            GC.SuppressFinalize(this);
        }

        private void ReleaseAll()
        {
            Monitor.Enter(this);
            try
            {
                foreach (xRySLtbEhdXiohhT8wb.J2QAJIbv5cKJBygIsSb value in this.sinks.Values)
                {
                    this.connectionPoint.Unadvise(value.CfpSvHq4BH8());
                }
                this.sinks.Clear();
                if (this.connectionPoint != null)
                {
                    Marshal.ReleaseComObject(this.connectionPoint);
                }
            }
            catch (SynchronizationLockException)
            {
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }
}
