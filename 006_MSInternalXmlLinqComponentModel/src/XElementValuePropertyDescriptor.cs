/*
 * Gives managed code a wrapper for a native IL2CPP class, in which IsReadOnly, GetValue, SetValue
 * and OnChanged each call the matching native method on the wrapped object. Nothing works until
 * the static constructor has looked up the class and stored the handles for the element field and
 * the five native methods. Every call first checks that the wrapper has a native pointer, then
 * dispatches virtually so a subclass override runs, and turns native exceptions into managed
 * throws. The element property reaches the native field's memory directly instead of calling a
 * native method.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;

namespace MS.Internal.Xml.Linq.ComponentModel;

public class XElementValuePropertyDescriptor : XPropertyDescriptor<Il2CppSystem.Xml.Linq.XElement, string>
{
    /// <summary>
    /// Handle of the native element field; the field's byte offset is asked for on every get and
    /// set.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr_element;
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
    private static readonly nint NativeMethodInfoPtr_get_IsReadOnly_Public_Virtual_get_Boolean_0;
    private static readonly nint NativeMethodInfoPtr_GetValue_Public_Virtual_Object_Object_0;
    private static readonly nint NativeMethodInfoPtr_SetValue_Public_Virtual_Void_Object_Object_0;
    private static readonly nint NativeMethodInfoPtr_OnChanged_Protected_Virtual_Void_Object_XObjectChangeEventArgs_0;
    /// <summary>
    /// Two steps are needed: il2cpp_object_new only allocates, and the native constructor invoked
    /// next initializes the instance.
    /// </summary>
    public unsafe XElementValuePropertyDescriptor()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<XElementValuePropertyDescriptor>.NativeClassPtr))
    {
        IntPtr exc = default;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, this.Pointer, (void**)null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    public override unsafe bool IsReadOnly
    {
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default;
            // The virtual lookup picks the override on the runtime class of the native object, not
            // only this class's own method.
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(this.Pointer, NativeMethodInfoPtr_get_IsReadOnly_Public_Virtual_get_Boolean_0), this.Pointer, (void**)null, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // A bool comes back as a boxed native object, so the result is unboxed and
            // dereferenced.
            return *(bool*)IL2CPP.il2cpp_object_unbox(result);
        }
    }
    public override unsafe Il2CppSystem.Object GetValue(Il2CppSystem.Object component)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // The single native argument is component's pointer, or zero for a null component.
        IntPtr* ptr = stackalloc IntPtr[1];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(component);
        IntPtr exc = default;
        // The wrapper object is passed as the instance, and the argument array holds component's
        // pointer.
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(this.Pointer, NativeMethodInfoPtr_GetValue_Public_Virtual_Object_Object_0), this.Pointer, (void**)ptr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // Null comes back for a zero pointer; otherwise the pool gives a managed wrapper for the
        // returned object.
        return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr);
    }
    public override unsafe void SetValue(Il2CppSystem.Object component, Il2CppSystem.Object value)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // component goes in slot 0 and value in slot 1, the order the native method expects.
        IntPtr* ptr = stackalloc IntPtr[2];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(component);
        ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(value);
        IntPtr exc = default;
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(this.Pointer, NativeMethodInfoPtr_SetValue_Public_Virtual_Void_Object_Object_0), this.Pointer, (void**)ptr, out exc);
        // Rethrows in managed code any exception the native setter raised.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    public override unsafe void OnChanged(Il2CppSystem.Object sender, Il2CppSystem.Xml.Linq.XObjectChangeEventArgs args)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // sender in slot 0 and args in slot 1, forwarded the same way as SetValue.
        IntPtr* ptr = stackalloc IntPtr[2];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(sender);
        ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(args);
        IntPtr exc = default;
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(this.Pointer, NativeMethodInfoPtr_OnChanged_Protected_Virtual_Void_Object_XObjectChangeEventArgs_0), this.Pointer, (void**)ptr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    /// <summary>
    /// Runs once before the members are used: it resolves the native class, makes sure it is
    /// initialized, and caches the field handle and each method handle by its numeric token.
    /// </summary>
    static XElementValuePropertyDescriptor()
    {
        Il2CppClassPointerStore<XElementValuePropertyDescriptor>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.Linq.dll", "MS.Internal.Xml.Linq.ComponentModel", "XElementValuePropertyDescriptor");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<XElementValuePropertyDescriptor>.NativeClassPtr);
        XElementValuePropertyDescriptor.NativeFieldInfoPtr_element = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<XElementValuePropertyDescriptor>.NativeClassPtr, "element");
        XElementValuePropertyDescriptor.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XElementValuePropertyDescriptor>.NativeClassPtr, 100663615);
        XElementValuePropertyDescriptor.NativeMethodInfoPtr_get_IsReadOnly_Public_Virtual_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XElementValuePropertyDescriptor>.NativeClassPtr, 100663616);
        XElementValuePropertyDescriptor.NativeMethodInfoPtr_GetValue_Public_Virtual_Object_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XElementValuePropertyDescriptor>.NativeClassPtr, 100663617);
        XElementValuePropertyDescriptor.NativeMethodInfoPtr_SetValue_Public_Virtual_Void_Object_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XElementValuePropertyDescriptor>.NativeClassPtr, 100663618);
        XElementValuePropertyDescriptor.NativeMethodInfoPtr_OnChanged_Protected_Virtual_Void_Object_XObjectChangeEventArgs_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XElementValuePropertyDescriptor>.NativeClassPtr, 100663619);
    }
    /// <summary>
    /// Adopts a native pointer that already exists, with no native construction.
    /// </summary>
    public XElementValuePropertyDescriptor(IntPtr pointer) : base(pointer) { }
    public unsafe Il2CppSystem.Xml.Linq.XElement element
    {
        get
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Loads the reference found at the field's offset within the native object.
            IntPtr intPtr2 = *(IntPtr*)((byte*)intPtr + (uint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_element));
            return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Xml.Linq.XElement>(intPtr2);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The write goes through the barrier helper so the garbage collector tracks the new
            // reference; passing null stores zero.
            IL2CPP.FieldWriteWbarrierStub(intPtr, (IntPtr)((byte*)intPtr + (uint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_element)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
}
