/*
 * Forwards each Update notification from a write engine event source unchanged to a stored managed
 * handler. Cookie only stores whatever value the caller assigns and starts at 0; nothing in this
 * class reads it.
 */
using System.Runtime.InteropServices;

namespace IMAPI2.Interop
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class DWriteEngine2_SinkHelper : DWriteEngine2Events
    {
        private int m_dwCookie;
        private DWriteEngine2_EventHandler m_UpdateDelegate;

        public DWriteEngine2_SinkHelper(DWriteEngine2_EventHandler eventHandler)
        {
            m_dwCookie = 0;
            m_UpdateDelegate = eventHandler;
        }

        public void Update(object sender, object progress)
        {
            // No null check here, so if UpdateDelegate has been set to null, the event throws
            // NullReferenceException.
            m_UpdateDelegate(sender, progress);
        }

        public int Cookie
        {
            get
            {
                return m_dwCookie;
            }
            set
            {
                m_dwCookie = value;
            }
        }

        public DWriteEngine2_EventHandler UpdateDelegate
        {
            get
            {
                return m_UpdateDelegate;
            }
            set
            {
                m_UpdateDelegate = value;
            }
        }
    }
}
