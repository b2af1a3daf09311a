/*
 * Exposes the Response field of a native object of this class as a managed ItcherMeResponse. The
 * static constructor resolves the class, runs its initializer and caches the field handle. Both
 * constructors depend on that cached class pointer. The property uses the field's offset to read
 * the native pointer and wrap it, or to store a new one.
 */
#nullable enable
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
namespace ItchTools
{
    [System.Serializable]
    public class ItcherMeRequestResult : ItcherRequestResult
    {
        private static readonly IntPtr NativeFieldInfoPtr_Response;

        static ItcherMeRequestResult()
        {
            // The static constructor completes before any instance exists, so il2cpp_object_new in
            // the parameterless constructor gets a resolved class.
            Il2CppClassPointerStore<ItcherMeRequestResult>.NativeClassPtr = IL2CPP.GetIl2CppClass("Assembly-CSharp-firstpass.dll", "ItchTools", "ItcherMeRequestResult");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ItcherMeRequestResult>.NativeClassPtr);
            NativeFieldInfoPtr_Response = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ItcherMeRequestResult>.NativeClassPtr, "Response");
        }

        public ItcherMeRequestResult(IntPtr pointer) : base(pointer) { }

        public ItcherMeRequestResult() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ItcherMeRequestResult>.NativeClassPtr)) { }

        public unsafe ItcherMeResponse? Response
        {
            get
            {
                var c = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Response));
                // A zero native pointer reads null.
                return c == IntPtr.Zero ? null : Il2CppObjectPool.Get<ItcherMeResponse>(c);
            }
            set
            {
                var a = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The write-barrier stub records the store, so the collector tracks the referenced
                // response object.
                IL2CPP.FieldWriteWbarrierStub(a, (IntPtr)((byte*)a + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Response)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }
}
