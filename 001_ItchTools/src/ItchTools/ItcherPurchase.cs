using System;
using Il2CppInterop.Runtime;

namespace ItchTools
{
    /// <summary>
    /// One purchase of a game, as a purchases response holds it. Wraps the native object, whose fields
    /// stay on the native side.
    /// </summary>
    [Serializable]
    public class ItcherPurchase : Il2CppSystem.Object
    {
        public ItcherPurchase(IntPtr pointer) : base(pointer)
        {
        }

        static ItcherPurchase()
        {
            Il2CppClassPointerStore<ItcherPurchase>.NativeClassPtr = IL2CPP.GetIl2CppClass("Assembly-CSharp-firstpass.dll", "ItchTools", "ItcherPurchase");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ItcherPurchase>.NativeClassPtr);
        }
    }
}
