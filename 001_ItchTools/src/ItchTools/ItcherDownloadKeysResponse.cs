/*
 * Exposes a native IL2CPP object of class ItcherDownloadKeysResponse from
 * Assembly-CSharp-firstpass.dll, so managed code can read and write its errors and download_key
 * fields. The static constructor resolves the class pointer, both field handles and the
 * constructor handle once, before any instance member runs. Each accessor finds its field at the
 * object's native pointer plus the runtime-reported field offset. A getter turns a zero pointer
 * into null and hands any other pointer to Il2CppObjectPool for a managed wrapper.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
namespace ItchTools;
[Serializable]
public class ItcherDownloadKeysResponse : Il2CppSystem.Object {
  private static readonly IntPtr NativeFieldInfoPtr_errors;
  private static readonly IntPtr NativeFieldInfoPtr_download_key;
  private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
  /// <summary>
  /// Allocates an object of the resolved native class, then runs its native parameterless
  /// constructor on it; any native exception comes back through exc and is rethrown on the managed
  /// side.
  /// </summary>
  public unsafe ItcherDownloadKeysResponse() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ItcherDownloadKeysResponse>.NativeClassPtr)) {
    IntPtr exc;
    IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
    Il2CppException.RaiseExceptionIfNecessary(exc);
  }

  static ItcherDownloadKeysResponse() {
    Il2CppClassPointerStore<ItcherDownloadKeysResponse>.NativeClassPtr = IL2CPP.GetIl2CppClass("Assembly-CSharp-firstpass.dll", "ItchTools", "ItcherDownloadKeysResponse");
    // The native class is initialised before its field and method handles are read from it.
    IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ItcherDownloadKeysResponse>.NativeClassPtr);
    NativeFieldInfoPtr_errors = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ItcherDownloadKeysResponse>.NativeClassPtr, "errors");
    NativeFieldInfoPtr_download_key = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ItcherDownloadKeysResponse>.NativeClassPtr, "download_key");
    // The native constructor is located by metadata token rather than by name.
    NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ItcherDownloadKeysResponse>.NativeClassPtr, 100663344);
  }

  /// <summary>
  /// Wraps an existing native object without running the native constructor; the parameterless
  /// constructor also funnels its fresh allocation through here.
  /// </summary>
  public ItcherDownloadKeysResponse(IntPtr pointer) : base(pointer) { }

  public unsafe Il2CppStringArray errors {
    get {
      var fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_errors));
      var value = *(IntPtr*)fieldAddress;
      return (value == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppStringArray>(value);
    }
    set {
      var pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      // The store goes through FieldWriteWbarrierStub, so the garbage collector is told about the
      // new reference; a null value is stored as a zero pointer, which the getter reads back as
      // null.
      IL2CPP.FieldWriteWbarrierStub(pointer, (IntPtr)((byte*)pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_errors)), IL2CPP.Il2CppObjectBaseToPtr(value));
    }
  }

  public unsafe ItcherDownloadKey download_key {
    get {
      var fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_download_key));
      var value = *(IntPtr*)fieldAddress;
      return (value == IntPtr.Zero) ? null : Il2CppObjectPool.Get<ItcherDownloadKey>(value);
    }
    set {
      var pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      IL2CPP.FieldWriteWbarrierStub(pointer, (IntPtr)((byte*)pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_download_key)), IL2CPP.Il2CppObjectBaseToPtr(value));
    }
  }
}
