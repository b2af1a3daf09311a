/*
 * Gives managed code read and write access to the errors and purchases fields of a native IL2CPP
 * ItcherPurchasesResponse object. The static constructor looks up the class in
 * Assembly-CSharp-firstpass.dll and caches its field and constructor handles for every instance.
 * Accessors locate each field at the object's native address plus the runtime field offset. Reads
 * wrap non-zero pointers through Il2CppObjectPool and return null for zero; writes go through a
 * garbage-collector write barrier.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
namespace ItchTools;
[Serializable]
public class ItcherPurchasesResponse : Il2CppSystem.Object {
  private static readonly IntPtr NativeFieldInfoPtr_errors;
  private static readonly IntPtr NativeFieldInfoPtr_purchases;
  private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
  /// <summary>
  /// Creates a fresh native object and runs its native constructor, rethrowing any native exception
  /// reported in exc as a managed one.
  /// </summary>
  public unsafe ItcherPurchasesResponse() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ItcherPurchasesResponse>.NativeClassPtr)) {
    IntPtr exc;
    IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
    Il2CppException.RaiseExceptionIfNecessary(exc);
  }

  static ItcherPurchasesResponse() {
    // Everything else in the class uses this pointer, so it is resolved before the class is
    // initialised and before any field lookup.
    Il2CppClassPointerStore<ItcherPurchasesResponse>.NativeClassPtr = IL2CPP.GetIl2CppClass("Assembly-CSharp-firstpass.dll", "ItchTools", "ItcherPurchasesResponse");
    IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ItcherPurchasesResponse>.NativeClassPtr);
    NativeFieldInfoPtr_errors = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ItcherPurchasesResponse>.NativeClassPtr, "errors");
    NativeFieldInfoPtr_purchases = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ItcherPurchasesResponse>.NativeClassPtr, "purchases");
    NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ItcherPurchasesResponse>.NativeClassPtr, 100663345);
  }

  /// <summary>
  /// Used to wrap a native object that already exists; no native constructor runs.
  /// </summary>
  public ItcherPurchasesResponse(IntPtr pointer) : base(pointer) { }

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

  public unsafe Il2CppReferenceArray<ItcherPurchase> purchases {
    get {
      var fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_purchases));
      var value = *(IntPtr*)fieldAddress;
      // Each element of the returned reference array is read as an ItcherPurchase wrapper; a
      // missing array gives null rather than an empty one.
      return (value == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppReferenceArray<ItcherPurchase>>(value);
    }
    set {
      var pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      // Storing through the barrier keeps the garbage collector informed of the new array
      // reference; null is stored as a zero pointer.
      IL2CPP.FieldWriteWbarrierStub(pointer, (IntPtr)((byte*)pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_purchases)), IL2CPP.Il2CppObjectBaseToPtr(value));
    }
  }
}
