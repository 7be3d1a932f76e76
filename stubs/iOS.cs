// Stand-in for the iOS runtime (Microsoft.iOS), which runs only on Apple devices and no registry here serves.
namespace ObjCRuntime
{
    public interface IManagedRegistrar
    {
        nint LookupUnmanagedFunction(string symbol, int id);
        RuntimeTypeHandle LookupType(uint id);
        uint LookupTypeId(RuntimeTypeHandle handle);
        void RegisterWrapperTypes(Dictionary<RuntimeTypeHandle, RuntimeTypeHandle> type);
        INativeObject ConstructNSObject(RuntimeTypeHandle typeHandle, NativeHandle nativeHandle);
        INativeObject ConstructINativeObject(RuntimeTypeHandle typeHandle, NativeHandle nativeHandle, bool owns);
    }

    public interface INativeObject
    {
    }

    public struct NativeHandle
    {
    }
}

namespace UIKit
{
    public class UIApplicationDelegate
    {
    }
}
