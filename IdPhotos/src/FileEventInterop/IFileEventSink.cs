/*
 * Hidden event interface whose ComEventInterface attribute links source interface FileEventSource
 * to provider FileEventHandlers, letting .NET code attach open listeners.
 */
namespace FileEventInterop {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComEventInterface(typeof(FileEventSource), typeof(FileEventHandlers))]
    public interface IFileEventSink
    {
        [SpecialName()]
        void AddOpenListener(FileEventArgs p0);
        
        [SpecialName()]
        void RemoveOpenListener(FileEventArgs p0);
    }

}
