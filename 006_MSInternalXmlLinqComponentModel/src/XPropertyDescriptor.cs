/*
 * Gives managed code a handle to a native IL2CPP property-descriptor object whose component type
 * is constrained to XObject, and forwards every member to that native object. The static
 * constructor resolves the closed generic native class once and stores one method-info pointer per
 * member. Each member then follows the same path: pack arguments into a stack array of pointers,
 * invoke through the runtime, turn any reported native exception into a managed throw, and convert
 * the result back. Reference results go through the object pool, with a zero pointer becoming
 * null; bool results are unboxed. An instance either wraps an existing native pointer or allocates
 * a fresh native object and runs its native constructor with a name.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem;
using Il2CppSystem.ComponentModel;
using Il2CppSystem.Xml.Linq;

#nullable disable

namespace MS.Internal.Xml.Linq.ComponentModel;

/// <summary>
/// Static fields of a generic class exist once per closed instantiation, so every T and TProperty
/// combination keeps its own class pointer and method-info pointers.
/// </summary>
public class XPropertyDescriptor<T, TProperty> : PropertyDescriptor
  where T : XObject
{
  /// <summary>
  /// These pointers are written once in the static constructor and read by the matching member
  /// below. A member called before that initialization has run would pass a zero method pointer to
  /// the runtime.
  /// </summary>
  private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_String_0;
  private static readonly nint NativeMethodInfoPtr_get_ComponentType_Public_Virtual_get_Type_0;
  private static readonly nint NativeMethodInfoPtr_get_IsReadOnly_Public_Virtual_get_Boolean_0;
  private static readonly nint NativeMethodInfoPtr_get_PropertyType_Public_Virtual_get_Type_0;
  private static readonly nint NativeMethodInfoPtr_get_SupportsChangeEvents_Public_Virtual_get_Boolean_0;
  private static readonly nint NativeMethodInfoPtr_AddValueChanged_Public_Virtual_Void_Object_EventHandler_0;
  private static readonly nint NativeMethodInfoPtr_CanResetValue_Public_Virtual_Boolean_Object_0;
  private static readonly nint NativeMethodInfoPtr_RemoveValueChanged_Public_Virtual_Void_Object_EventHandler_0;
  private static readonly nint NativeMethodInfoPtr_ResetValue_Public_Virtual_Void_Object_0;
  private static readonly nint NativeMethodInfoPtr_SetValue_Public_Virtual_Void_Object_Object_0;
  private static readonly nint NativeMethodInfoPtr_ShouldSerializeValue_Public_Virtual_Boolean_Object_0;
  private static readonly nint NativeMethodInfoPtr_OnChanged_Protected_Virtual_New_Void_Object_XObjectChangeEventArgs_0;
  private static readonly nint NativeMethodInfoPtr_OnChanging_Protected_Virtual_New_Void_Object_XObjectChangeEventArgs_0;

  /// <summary>
  /// Wraps a native object that already exists; no native code runs here.
  /// </summary>
  public unsafe XPropertyDescriptor(nint pointer)
    : base(pointer)
  {
  }

  /// <summary>
  /// The chained constructor runs first: it allocates an uninitialised native instance of the
  /// closed class and binds this wrapper to it. Only then does the body run the native constructor
  /// on that instance.
  /// </summary>
  public unsafe XPropertyDescriptor(string name)
    : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<XPropertyDescriptor<T, TProperty>>.NativeClassPtr))
  {
    // The runtime reads arguments as an array of pointers, one slot per parameter. The single slot
    // holds the name after conversion to a native string.
    System.IntPtr* intPtr1 = stackalloc System.IntPtr[1];
    *intPtr1 = IL2CPP.ManagedStringToIl2Cpp(name);
    System.IntPtr exc = new System.IntPtr();
    // Unlike the other members, the constructor's method info is invoked directly without a
    // virtual lookup, because constructors are not dispatched virtually.
    IL2CPP.il2cpp_runtime_invoke(XPropertyDescriptor<T, TProperty>.NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) intPtr1, out exc);
    // A non-zero exception pointer from the call is rethrown here as a managed exception, so a
    // failed native constructor never returns normally. Every other member repeats this step right
    // after its invoke.
    Il2CppException.RaiseExceptionIfNecessary(exc);
  }

  public override unsafe Il2CppSystem.Type ComponentType
  {
    get
    {
      IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      System.IntPtr exc = new System.IntPtr();
      // The method pointer is first resolved against the runtime class of this instance, so a
      // native subclass override of the getter is the code that runs. No argument array is needed,
      // so null is passed for it.
      System.IntPtr num = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), XPropertyDescriptor<T, TProperty>.NativeMethodInfoPtr_get_ComponentType_Public_Virtual_get_Type_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
      Il2CppException.RaiseExceptionIfNecessary(exc);
      // A zero result maps to null. Any other pointer is handed to the object pool, which supplies
      // the managed Type wrapper for that native object.
      return num == System.IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Type>(num);
    }
  }

  public override unsafe bool IsReadOnly
  {
    get
    {
      IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      System.IntPtr exc = new System.IntPtr();
      System.IntPtr num = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), XPropertyDescriptor<T, TProperty>.NativeMethodInfoPtr_get_IsReadOnly_Public_Virtual_get_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
      Il2CppException.RaiseExceptionIfNecessary(exc);
      // The runtime hands value-type results back boxed. The box is unboxed and its first byte is
      // read as the bool. No zero-pointer check comes before the unbox here, unlike the Type
      // getters.
      return *(bool*) IL2CPP.il2cpp_object_unbox(num);
    }
  }

  public override unsafe Il2CppSystem.Type PropertyType
  {
    get
    {
      IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      System.IntPtr exc = new System.IntPtr();
      System.IntPtr num = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), XPropertyDescriptor<T, TProperty>.NativeMethodInfoPtr_get_PropertyType_Public_Virtual_get_Type_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
      Il2CppException.RaiseExceptionIfNecessary(exc);
      // Follows the same null mapping as ComponentType.
      return num == System.IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Type>(num);
    }
  }

  public override unsafe bool SupportsChangeEvents
  {
    get
    {
      IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      System.IntPtr exc = new System.IntPtr();
      System.IntPtr num = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), XPropertyDescriptor<T, TProperty>.NativeMethodInfoPtr_get_SupportsChangeEvents_Public_Virtual_get_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
      Il2CppException.RaiseExceptionIfNecessary(exc);
      // Uses the same unbox step as IsReadOnly.
      return *(bool*) IL2CPP.il2cpp_object_unbox(num);
    }
  }

  public override unsafe void AddValueChanged(Il2CppSystem.Object component, Il2CppSystem.EventHandler handler)
  {
    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
    // Slot order must match the native signature. Component goes first and handler second;
    // swapping them would pass the handler where the component is expected.
    System.IntPtr* intPtr1 = stackalloc System.IntPtr[2];
    *intPtr1 = IL2CPP.Il2CppObjectBaseToPtr(component);
    intPtr1[1] = IL2CPP.Il2CppObjectBaseToPtr(handler);
    System.IntPtr exc = new System.IntPtr();
    // The override is resolved virtually, as in the getters. There is no return value to convert,
    // so only the exception check follows.
    IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), XPropertyDescriptor<T, TProperty>.NativeMethodInfoPtr_AddValueChanged_Public_Virtual_Void_Object_EventHandler_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) intPtr1, out exc);
    Il2CppException.RaiseExceptionIfNecessary(exc);
  }

  public override unsafe bool CanResetValue(Il2CppSystem.Object component)
  {
    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
    System.IntPtr* intPtr1 = stackalloc System.IntPtr[1];
    *intPtr1 = IL2CPP.Il2CppObjectBaseToPtr(component);
    System.IntPtr exc = new System.IntPtr();
    System.IntPtr num = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), XPropertyDescriptor<T, TProperty>.NativeMethodInfoPtr_CanResetValue_Public_Virtual_Boolean_Object_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) intPtr1, out exc);
    Il2CppException.RaiseExceptionIfNecessary(exc);
    // The unboxed bool comes straight from the native CanResetValue result.
    return *(bool*) IL2CPP.il2cpp_object_unbox(num);
  }

  public override unsafe void RemoveValueChanged(Il2CppSystem.Object component, Il2CppSystem.EventHandler handler)
  {
    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
    // Slots use the same order as AddValueChanged, so a remove passes its handler in the same
    // position as the add that registered it.
    System.IntPtr* intPtr1 = stackalloc System.IntPtr[2];
    *intPtr1 = IL2CPP.Il2CppObjectBaseToPtr(component);
    intPtr1[1] = IL2CPP.Il2CppObjectBaseToPtr(handler);
    System.IntPtr exc = new System.IntPtr();
    IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), XPropertyDescriptor<T, TProperty>.NativeMethodInfoPtr_RemoveValueChanged_Public_Virtual_Void_Object_EventHandler_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) intPtr1, out exc);
    Il2CppException.RaiseExceptionIfNecessary(exc);
  }

  public override unsafe void ResetValue(Il2CppSystem.Object component)
  {
    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
    // The single slot carries the component whose value is to be reset.
    System.IntPtr* intPtr1 = stackalloc System.IntPtr[1];
    *intPtr1 = IL2CPP.Il2CppObjectBaseToPtr(component);
    System.IntPtr exc = new System.IntPtr();
    IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), XPropertyDescriptor<T, TProperty>.NativeMethodInfoPtr_ResetValue_Public_Virtual_Void_Object_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) intPtr1, out exc);
    Il2CppException.RaiseExceptionIfNecessary(exc);
  }

  public override unsafe void SetValue(Il2CppSystem.Object component, Il2CppSystem.Object value)
  {
    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
    System.IntPtr* intPtr1 = stackalloc System.IntPtr[2];
    *intPtr1 = IL2CPP.Il2CppObjectBaseToPtr(component);
    // The component takes slot zero and the new value slot one. The value is passed as an object
    // pointer with no type conversion on this side.
    intPtr1[1] = IL2CPP.Il2CppObjectBaseToPtr(value);
    System.IntPtr exc = new System.IntPtr();
    IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), XPropertyDescriptor<T, TProperty>.NativeMethodInfoPtr_SetValue_Public_Virtual_Void_Object_Object_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) intPtr1, out exc);
    Il2CppException.RaiseExceptionIfNecessary(exc);
  }

  public override unsafe bool ShouldSerializeValue(Il2CppSystem.Object component)
  {
    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
    System.IntPtr* intPtr1 = stackalloc System.IntPtr[1];
    *intPtr1 = IL2CPP.Il2CppObjectBaseToPtr(component);
    System.IntPtr exc = new System.IntPtr();
    System.IntPtr num = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), XPropertyDescriptor<T, TProperty>.NativeMethodInfoPtr_ShouldSerializeValue_Public_Virtual_Boolean_Object_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) intPtr1, out exc);
    Il2CppException.RaiseExceptionIfNecessary(exc);
    // The unboxed bool comes straight from the native ShouldSerializeValue result.
    return *(bool*) IL2CPP.il2cpp_object_unbox(num);
  }

  public virtual unsafe void OnChanged(Il2CppSystem.Object sender, XObjectChangeEventArgs args)
  {
    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
    System.IntPtr* intPtr1 = stackalloc System.IntPtr[2];
    *intPtr1 = IL2CPP.Il2CppObjectBaseToPtr(sender);
    // The sender and the change arguments are passed in that order, matching the event-handler
    // shape of the native method.
    intPtr1[1] = IL2CPP.Il2CppObjectBaseToPtr(args);
    System.IntPtr exc = new System.IntPtr();
    IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), XPropertyDescriptor<T, TProperty>.NativeMethodInfoPtr_OnChanged_Protected_Virtual_New_Void_Object_XObjectChangeEventArgs_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) intPtr1, out exc);
    Il2CppException.RaiseExceptionIfNecessary(exc);
  }

  public virtual unsafe void OnChanging(Il2CppSystem.Object sender, XObjectChangeEventArgs args)
  {
    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
    System.IntPtr* intPtr1 = stackalloc System.IntPtr[2];
    *intPtr1 = IL2CPP.Il2CppObjectBaseToPtr(sender);
    // Packs its slots exactly like OnChanged, but dispatches to the native OnChanging.
    intPtr1[1] = IL2CPP.Il2CppObjectBaseToPtr(args);
    System.IntPtr exc = new System.IntPtr();
    IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), XPropertyDescriptor<T, TProperty>.NativeMethodInfoPtr_OnChanging_Protected_Virtual_New_Void_Object_XObjectChangeEventArgs_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) intPtr1, out exc);
    Il2CppException.RaiseExceptionIfNecessary(exc);
  }

  static XPropertyDescriptor()
  {
    // Looks up the open two-parameter class in System.Xml.Linq.dll by namespace and name. It
    // closes that class over the native types of T and TProperty, then stores the resulting class
    // pointer. This requires the class pointers for T and TProperty to be known already.
    Il2CppClassPointerStore<XPropertyDescriptor<T, TProperty>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("System.Xml.Linq.dll", "MS.Internal.Xml.Linq.ComponentModel", "XPropertyDescriptor`2"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[2]
    {
      Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)),
      Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TProperty>.NativeClassPtr))
    })).TypeHandle.value);
    // Runs the native class's static initialization once the class pointer is stored and before
    // any of its methods are looked up or invoked.
    IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<XPropertyDescriptor<T, TProperty>>.NativeClassPtr);
    // Each method info is found by its metadata token on the closed class. This makes every lookup
    // depend on the class pointer set above, so these lines must stay after it.
    XPropertyDescriptor<T, TProperty>.NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPropertyDescriptor<T, TProperty>>.NativeClassPtr, 100663574);
    XPropertyDescriptor<T, TProperty>.NativeMethodInfoPtr_get_ComponentType_Public_Virtual_get_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPropertyDescriptor<T, TProperty>>.NativeClassPtr, 100663575);
    XPropertyDescriptor<T, TProperty>.NativeMethodInfoPtr_get_IsReadOnly_Public_Virtual_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPropertyDescriptor<T, TProperty>>.NativeClassPtr, 100663576);
    XPropertyDescriptor<T, TProperty>.NativeMethodInfoPtr_get_PropertyType_Public_Virtual_get_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPropertyDescriptor<T, TProperty>>.NativeClassPtr, 100663577);
    XPropertyDescriptor<T, TProperty>.NativeMethodInfoPtr_get_SupportsChangeEvents_Public_Virtual_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPropertyDescriptor<T, TProperty>>.NativeClassPtr, 100663578);
    XPropertyDescriptor<T, TProperty>.NativeMethodInfoPtr_AddValueChanged_Public_Virtual_Void_Object_EventHandler_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPropertyDescriptor<T, TProperty>>.NativeClassPtr, 100663579);
    XPropertyDescriptor<T, TProperty>.NativeMethodInfoPtr_CanResetValue_Public_Virtual_Boolean_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPropertyDescriptor<T, TProperty>>.NativeClassPtr, 100663580);
    XPropertyDescriptor<T, TProperty>.NativeMethodInfoPtr_RemoveValueChanged_Public_Virtual_Void_Object_EventHandler_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPropertyDescriptor<T, TProperty>>.NativeClassPtr, 100663581);
    XPropertyDescriptor<T, TProperty>.NativeMethodInfoPtr_ResetValue_Public_Virtual_Void_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPropertyDescriptor<T, TProperty>>.NativeClassPtr, 100663582);
    XPropertyDescriptor<T, TProperty>.NativeMethodInfoPtr_SetValue_Public_Virtual_Void_Object_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPropertyDescriptor<T, TProperty>>.NativeClassPtr, 100663583);
    XPropertyDescriptor<T, TProperty>.NativeMethodInfoPtr_ShouldSerializeValue_Public_Virtual_Boolean_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPropertyDescriptor<T, TProperty>>.NativeClassPtr, 100663584);
    XPropertyDescriptor<T, TProperty>.NativeMethodInfoPtr_OnChanged_Protected_Virtual_New_Void_Object_XObjectChangeEventArgs_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPropertyDescriptor<T, TProperty>>.NativeClassPtr, 100663585);
    // The last lookup ends initialization. From here on, every member's method-info pointer is set
    // for this closed instantiation.
    XPropertyDescriptor<T, TProperty>.NativeMethodInfoPtr_OnChanging_Protected_Virtual_New_Void_Object_XObjectChangeEventArgs_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPropertyDescriptor<T, TProperty>>.NativeClassPtr, 100663586);
  }
}
