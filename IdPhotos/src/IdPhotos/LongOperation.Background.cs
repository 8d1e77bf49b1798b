namespace IdPhotos
{
    using System;
    using System.Runtime.InteropServices;
    using System.Threading.Tasks;

    /// <summary>
    /// A long operation run in the background: the work gets the status text given to Start;
    /// CheckFinished is raised when it ends, however it ends.
    /// </summary>
    public partial class LongOperation
    {
        private readonly Action<string> work;

        [DllImport("user32.dll")]
        private static extern IntPtr GetFocus();

        [DllImport("user32.dll")]
        private static extern IntPtr GetActiveWindow();

        public LongOperation(Action<string> work)
        {
            this.work = work;
        }

        public event EventHandler CheckFinished;

        public Task AsyncTask { get; private set; }

        public bool IsCompletedSuccessfully => AsyncTask != null && AsyncTask.Status == TaskStatus.RanToCompletion;

        public bool IsCancelled => AsyncTask != null && AsyncTask.IsCanceled;

        public void Start(string status)
        {
            Start();
            AsyncTask = Task.Run(() => work(status));
            AsyncTask.ContinueWith(task =>
            {
                Stop();
                CheckFinished?.Invoke(this, EventArgs.Empty);
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }
    }
}
