/*
 * Hidden event interface whose ComEventInterface attribute links source PhotoEventSource to
 * provider PhotoEventHandlers, letting .NET code add progress listeners.
 */
namespace PhotoEventInterop {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComEventInterface(typeof(PhotoEventSource), typeof(PhotoEventHandlers))]
    public interface IPhotoEventSink
    {
        [SpecialName()]
        void AddProgressListener(OperationEventArgs p0);
        
        [SpecialName()]
        void RemoveProgressListener(OperationEventArgs p0);
    }
}
