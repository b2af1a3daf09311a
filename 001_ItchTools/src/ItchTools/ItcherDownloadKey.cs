using System;
using Il2CppInterop.Runtime;

namespace ItchTools
{
    /// <summary>
    /// The download key a download-keys response holds. Wraps the native object, whose fields
    /// stay on the native side.
    /// </summary>
    [Serializable]
    public class ItcherDownloadKey : Il2CppSystem.Object
    {
        public ItcherDownloadKey(IntPtr pointer) : base(pointer)
        {
        }

        static ItcherDownloadKey()
        {
            Il2CppClassPointerStore<ItcherDownloadKey>.NativeClassPtr = IL2CPP.GetIl2CppClass("Assembly-CSharp-firstpass.dll", "ItchTools", "ItcherDownloadKey");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ItcherDownloadKey>.NativeClassPtr);
        }
    }
}
