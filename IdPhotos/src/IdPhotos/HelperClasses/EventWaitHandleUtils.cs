using System.Threading;

namespace IdPhotos.HelperClasses
{
    /// <summary>
    /// Named events shared with other processes; null where the system offers no such event
    /// (a missing event, or a runtime without named events).
    /// </summary>
    public static class EventWaitHandleUtils
    {
        public static EventWaitHandle OpenEventWaitHandle(string name)
        {
            try {
                return EventWaitHandle.OpenExisting(name);
            } catch {
                return null;
            }
        }

        public static EventWaitHandle CreateOrOpenEventWaitHandle(string name)
        {
            try {
                return new EventWaitHandle(false, EventResetMode.ManualReset, name);
            } catch {
                return null;
            }
        }
    }
}
