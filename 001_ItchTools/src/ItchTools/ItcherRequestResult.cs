using System;
using Il2CppInterop.Runtime;

namespace ItchTools
{
    /// <summary>
    /// Base of the request results handed to the onComplete callbacks; each subclass adds its
    /// response field.
    /// </summary>
    [Serializable]
    public class ItcherRequestResult : Il2CppSystem.Object
    {
        static ItcherRequestResult()
        {
            Il2CppClassPointerStore<ItcherRequestResult>.NativeClassPtr = IL2CPP.GetIl2CppClass("Assembly-CSharp-firstpass.dll", "ItchTools", "ItcherRequestResult");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ItcherRequestResult>.NativeClassPtr);
        }

        public ItcherRequestResult(IntPtr pointer) : base(pointer) { }

        public ItcherRequestResult() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ItcherRequestResult>.NativeClassPtr)) { }
    }
}
