/*
 * Gives managed code access to the errors and user fields of a native IL2CPP ItcherMeResponse
 * object. The static constructor binds the class and its member handles from
 * Assembly-CSharp-firstpass.dll once. Every accessor then reaches its field by adding the
 * runtime's field offset to the object's native address. A stored zero reads back as null, and
 * other pointers are wrapped through Il2CppObjectPool.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
namespace ItchTools;
[Serializable]
public class ItcherMeResponse : Il2CppSystem.Object {
  private static readonly IntPtr NativeFieldInfoPtr_errors;
  private static readonly IntPtr NativeFieldInfoPtr_user;
  private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
  /// <summary>
  /// Creates a new native instance and invokes its native constructor; a failure inside the
  /// constructor surfaces here as a managed exception via RaiseExceptionIfNecessary.
  /// </summary>
  public unsafe ItcherMeResponse() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ItcherMeResponse>.NativeClassPtr)) {
    IntPtr exc;
    IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
    Il2CppException.RaiseExceptionIfNecessary(exc);
  }

  static ItcherMeResponse() {
    // NativeClassPtr must be set first, because every later lookup and every constructor call
    // depends on it.
    Il2CppClassPointerStore<ItcherMeResponse>.NativeClassPtr = IL2CPP.GetIl2CppClass("Assembly-CSharp-firstpass.dll", "ItchTools", "ItcherMeResponse");
    IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ItcherMeResponse>.NativeClassPtr);
    NativeFieldInfoPtr_errors = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ItcherMeResponse>.NativeClassPtr, "errors");
    NativeFieldInfoPtr_user = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ItcherMeResponse>.NativeClassPtr, "user");
    NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ItcherMeResponse>.NativeClassPtr, 100663342);
  }

  /// <summary>
  /// Adopts an already existing native object as is, with no native constructor call.
  /// </summary>
  public ItcherMeResponse(IntPtr pointer) : base(pointer) { }

  public unsafe Il2CppStringArray errors {
    get {
      var fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_errors));
      var value = *(IntPtr*)fieldAddress;
      return (value == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppStringArray>(value);
    }
    set {
      var pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      IL2CPP.FieldWriteWbarrierStub(pointer, (IntPtr)((byte*)pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_errors)), IL2CPP.Il2CppObjectBaseToPtr(value));
    }
  }

  public unsafe ItcherUser user {
    get {
      var fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_user));
      var value = *(IntPtr*)fieldAddress;
      // A null field stays null instead of being wrapped, so callers must check user before using
      // it.
      return (value == IntPtr.Zero) ? null : Il2CppObjectPool.Get<ItcherUser>(value);
    }
    set {
      var pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      // Writing with a barrier keeps the garbage collector aware of the referenced user object;
      // the instance itself must be non-null, while value may be null.
      IL2CPP.FieldWriteWbarrierStub(pointer, (IntPtr)((byte*)pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_user)), IL2CPP.Il2CppObjectBaseToPtr(value));
    }
  }
}
