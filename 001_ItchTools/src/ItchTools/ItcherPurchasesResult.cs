/*
 * Gives managed access to the lowercase response field of a native object of this class. The class
 * pointer and field handle are resolved once in the static constructor before any instance is
 * built. The getter adds the field offset to the object address and wraps the pointer found there.
 * The setter stores through a write barrier.
 */
#nullable enable
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
namespace ItchTools
{
    [System.Serializable]
    public class ItcherPurchasesResult : ItcherRequestResult
    {
        private static readonly IntPtr NativeFieldInfoPtr_response;

        static ItcherPurchasesResult()
        {
            // This runs before either constructor, so allocation below always uses a resolved
            // class pointer.
            Il2CppClassPointerStore<ItcherPurchasesResult>.NativeClassPtr = IL2CPP.GetIl2CppClass("Assembly-CSharp-firstpass.dll", "ItchTools", "ItcherPurchasesResult");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ItcherPurchasesResult>.NativeClassPtr);
            NativeFieldInfoPtr_response = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ItcherPurchasesResult>.NativeClassPtr, "response");
        }

        public ItcherPurchasesResult(IntPtr pointer) : base(pointer) { }

        public ItcherPurchasesResult() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ItcherPurchasesResult>.NativeClassPtr)) { }

        public unsafe ItcherPurchasesResponse? response
        {
            get
            {
                var c = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_response));
                // A zero native pointer reads null.
                return c == IntPtr.Zero ? null : Il2CppObjectPool.Get<ItcherPurchasesResponse>(c);
            }
            set
            {
                var a = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The barrier-aware write keeps the collector aware of the stored response
                // reference.
                IL2CPP.FieldWriteWbarrierStub(a, (IntPtr)((byte*)a + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_response)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }
}
