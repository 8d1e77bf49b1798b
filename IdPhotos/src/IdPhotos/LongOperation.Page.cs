namespace IdPhotos
{
    using System;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    /// <summary>
    /// A long operation on a control of a window (a text given is shown on it): the wait cursor
    /// shows while the work runs on the window's thread.
    /// </summary>
    public partial class LongOperation
    {
        public LongOperation(Control page, string text = null)
        {
            if (text != null)
                page.Text = text;
        }

        public void Do(Action action)
        {
            Start();
            try
            {
                action();
            }
            finally
            {
                Stop();
            }
        }

        public async Task DoAsync(Func<Task> action)
        {
            Start();
            try
            {
                await action();
            }
            finally
            {
                Stop();
            }
        }
    }
}
