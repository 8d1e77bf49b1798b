/*
 * Declares Windows interop: user32's FindWindow and shell32's SHAppBarMessage, plus the ABM
 * message enum and the sequentially laid-out APPBARDATA and RECT structs that SHAppBarMessage
 * reads and writes through its ref argument.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;

namespace MelnoLia.CustomLookControls
{
    #region portions from MSDN
    /// <summary>
    /// User32.dll
    /// </summary>
    public static class User32
    {
        /// <summary>
        /// Finds a top-level window
        /// </summary>
        /// <param name="lpClassName">class name</param>
        /// <param name="lpWindowName">window name</param>
        /// <returns>hwnd</returns>
        [DllImportAttribute("user32.dll", EntryPoint = "FindWindow", SetLastError = true)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
    }
    /// <summary>
    /// Shell32
    /// </summary>
    public static class Shell32
    {
        /// <summary>
        /// pData is passed by reference, so the shell can fill fields such as rc for queries.
        /// </summary>
        [DllImportAttribute("shell32.dll", EntryPoint = "SHAppBarMessage", SetLastError = true)]
        public static extern IntPtr SHAppBarMessage(ABM dwMessage, [In] ref APPBARDATA pData);
    }

    /// <summary>
    ///  The SHAppBarMessage can manage the appbar using these messages
    /// </summary>
    public static class ABS
    {
    }

    public enum ABM : uint
    {
        /// <summary>
        /// Values are implicit and count up from 0 in declaration order, so reordering changes the
        /// number sent.
        /// </summary>
        New, Remove, QueryPos, SetPos, GetState, GetTaskbarPos, Activate, GetAutoHideBar, SetAutoHideBar, WindowPosChanged, SetState
    }

    /// <summary>
    /// Sequential layout keeps field order as declared, which native code relies on.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct APPBARDATA
    {
        /// <summary>
        /// Callers set this to the struct's marshalled size before the call.
        /// </summary>
        public int cbSize;
        public IntPtr hWnd;
        public uint uCallbackMessage;
        public uint uEdge;
        public RECT rc;
        public int lParam;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct RECT
    {
        /// <summary>
        /// Order left, top, right, bottom must stay as declared for sequential marshalling.
        /// </summary>
        public int left, top, right, bottom;
    }
    #endregion
}
