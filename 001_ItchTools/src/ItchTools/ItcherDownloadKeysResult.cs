/*
 * Lets managed code read and write the Response field of a native object of this class. The static
 * constructor looks up the native class and the field handle once. Each constructor either adopts
 * an existing native pointer or allocates a new native instance. The property then reads or writes
 * the field at its runtime offset.
 */
#nullable enable
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
namespace ItchTools
{
    [System.Serializable]
    public class ItcherDownloadKeysResult : ItcherRequestResult
    {
        private static readonly IntPtr NativeFieldInfoPtr_Response;

        static ItcherDownloadKeysResult()
        {
            // C# runs this before any instance is made, so the parameterless constructor below
            // always finds the class pointer already set.
            Il2CppClassPointerStore<ItcherDownloadKeysResult>.NativeClassPtr = IL2CPP.GetIl2CppClass("Assembly-CSharp-firstpass.dll", "ItchTools", "ItcherDownloadKeysResult");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ItcherDownloadKeysResult>.NativeClassPtr);
            NativeFieldInfoPtr_Response = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ItcherDownloadKeysResult>.NativeClassPtr, "Response");
        }

        public ItcherDownloadKeysResult(IntPtr pointer) : base(pointer) { }

        public ItcherDownloadKeysResult() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ItcherDownloadKeysResult>.NativeClassPtr)) { }

        public unsafe ItcherDownloadKeysResponse? Response
        {
            get
            {
                var c = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Response));
                // A zero native pointer reads null.
                return c == IntPtr.Zero ? null : Il2CppObjectPool.Get<ItcherDownloadKeysResponse>(c);
            }
            set
            {
                var a = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The store goes through the write-barrier stub rather than a raw pointer write,
                // so the collector sees the new reference.
                IL2CPP.FieldWriteWbarrierStub(a, (IntPtr)((byte*)a + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Response)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }
}
