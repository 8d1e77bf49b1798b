/*
 * Stdcall callback for native code, receiving sender and progress as IDispatch objects.
 */
namespace ProgressCallbacks {
    using System.Runtime.InteropServices;
    
    
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void ProgressChangedHandler([In()] [MarshalAs(UnmanagedType.IDispatch)] object sender, [In()] [MarshalAs(UnmanagedType.IDispatch)] object progress);
}
