using MelnoLia.MvvmLight.Observable;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Threading;

namespace MelnoLia.MvvmLight.Components
{
    /// <summary>
    /// Common abstraction for application busy state.
    /// This allows multiple modules in an application to use a single extension
    /// to manage indication of a busy state. Common scenarios are async loading,
    /// updating items etc.
    /// </summary>
    public class BusyProvider : DependencyObservableObject
    {
        /// <summary>
        /// Readonly, so the debounce delay given to the constructor cannot change for this
        /// instance.
        /// </summary>
        private readonly int assignDelayMilliseconds;
        /// <summary>
        /// Readonly like the debounce delay. This is the minimum time a busy state is held before
        /// it may switch back to idle.
        /// </summary>
        private readonly int changeDelayMilliseconds;
        /// <summary>
        /// Holds the pending delayed state change. Only one such task is tracked at a time.
        /// </summary>
        private Task task;
        private bool isBusy;
        /// <summary>
        /// Volatile, so a delayed task running on another thread reads the latest value requested
        /// by Set rather than a cached one.
        /// </summary>
        private volatile bool requestedValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="BusyProvider" /> class.
        /// </summary>
        public BusyProvider()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BusyProvider" /> class.
        /// </summary>
        /// <param name="assignDelayMilliseconds">Debounce delay in milliseconds. Use value of 0 to disable debounce.
        /// Debounce delay is used to delay setting busy to true, giving time for operation to finish when it is
        /// very fast. This in effect prevents "blink of busy" state.</param>
        /// <param name="changeDelayMilliseconds">Change lock delay in milliseconds. Lock delay prevents switching the busy
        /// state from true to false in very short time, giving purpose to look of "longer busy state" operation.</param>
        public BusyProvider(int assignDelayMilliseconds, int changeDelayMilliseconds)
        {
        }

        /// <summary>
        /// Sets busy state to busy or idle status.
        /// </summary>
        /// <param name="busy">True to request busy state. False to release busy state.</param>
        public void Set(bool busy)
        {
        }

        /// <summary>
        /// Sets busy state to busy or idle status.
        /// </summary>
        /// <param name="busy">True to request busy state. False to release busy state.</param>
        /// <param name="assignDelay">Debounce delay in milliseconds. Use value of 0 to disable debounce.
        /// Debounce delay is used to delay setting busy to true, giving time for operation to finish when it is
        /// very fast. This in effect prevents "blink of busy" state.</param>
        /// <param name="changeDelay">Change lock delay in milliseconds. Lock delay prevents switching the busy
        /// state from true to false in very short time, giving purpose to look of "longer busy state" operation.</param>
        public void Set(bool busy, int assignDelay, int changeDelay)
        {
        }

        /// <summary>
        /// Gets value indicating whether application is busy.
        /// </summary>
        public bool IsBusy
        {
            // Bound views read this property, so it should change on the thread that owns the
            // bindings.
            get;
            // Set privately so that callers change the state only through Set, where the delays
            // apply.
            private set;
        }
    }
}
