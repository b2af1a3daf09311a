/*
 * Wraps a native IL2CPP ItcherMyGamesResponse object so managed code can get and set its errors
 * string array and its games array of ItcherGame. Class, field and constructor handles are
 * resolved once in the static constructor and shared by all instances. Field access is raw pointer
 * arithmetic: the object's native address plus the offset the runtime reports for that field.
 * Getters map a zero pointer to null and wrap anything else through Il2CppObjectPool.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
namespace ItchTools;
[Serializable]
public class ItcherMyGamesResponse : Il2CppSystem.Object {
  private static readonly IntPtr NativeFieldInfoPtr_errors;
  private static readonly IntPtr NativeFieldInfoPtr_games;
  private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
  /// <summary>
  /// Allocates the native object first, then calls the native parameterless constructor; a thrown
  /// native exception is captured in exc and raised on the managed side.
  /// </summary>
  public unsafe ItcherMyGamesResponse() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ItcherMyGamesResponse>.NativeClassPtr)) {
    IntPtr exc;
    IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
    Il2CppException.RaiseExceptionIfNecessary(exc);
  }

  static ItcherMyGamesResponse() {
    Il2CppClassPointerStore<ItcherMyGamesResponse>.NativeClassPtr = IL2CPP.GetIl2CppClass("Assembly-CSharp-firstpass.dll", "ItchTools", "ItcherMyGamesResponse");
    // Class initialisation runs before the fields and the constructor are looked up.
    IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ItcherMyGamesResponse>.NativeClassPtr);
    NativeFieldInfoPtr_errors = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ItcherMyGamesResponse>.NativeClassPtr, "errors");
    NativeFieldInfoPtr_games = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ItcherMyGamesResponse>.NativeClassPtr, "games");
    NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ItcherMyGamesResponse>.NativeClassPtr, 100663343);
  }

  /// <summary>
  /// Wraps an existing native pointer without invoking any native constructor.
  /// </summary>
  public ItcherMyGamesResponse(IntPtr pointer) : base(pointer) { }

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

  public unsafe Il2CppReferenceArray<ItcherGame> games {
    get {
      var fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_games));
      var value = *(IntPtr*)fieldAddress;
      // The pointer is wrapped as a reference array of ItcherGame, so element reads give
      // ItcherGame wrappers; an absent array yields null, not an empty array.
      return (value == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppReferenceArray<ItcherGame>>(value);
    }
    set {
      var pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      // The write barrier lets the garbage collector track the assigned array; assigning null
      // stores a zero pointer, which reads back as null.
      IL2CPP.FieldWriteWbarrierStub(pointer, (IntPtr)((byte*)pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_games)), IL2CPP.Il2CppObjectBaseToPtr(value));
    }
  }
}
