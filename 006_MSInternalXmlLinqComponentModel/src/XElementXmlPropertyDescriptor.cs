/*
 * Wraps a native IL2CPP class for managed callers; only GetValue and OnChanged are overridden
 * here, and each calls the matching native method on the object behind this.Pointer. The static
 * constructor must resolve the class, the element field and three method handles before any member
 * runs. Calls dispatch to the override on the native object's runtime class, pass arguments as
 * native pointers, and rethrow native exceptions as managed ones.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;

namespace MS.Internal.Xml.Linq.ComponentModel;

public class XElementXmlPropertyDescriptor : XPropertyDescriptor<Il2CppSystem.Xml.Linq.XElement, string>
{
    /// <summary>
    /// Handle of the native element field, used to find the field's offset on each access.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr_element;
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
    private static readonly nint NativeMethodInfoPtr_GetValue_Public_Virtual_Object_Object_0;
    private static readonly nint NativeMethodInfoPtr_OnChanged_Protected_Virtual_Void_Object_XObjectChangeEventArgs_0;
    /// <summary>
    /// Allocates the native object and then invokes its native constructor, since allocation alone
    /// does not initialize it.
    /// </summary>
    public unsafe XElementXmlPropertyDescriptor()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<XElementXmlPropertyDescriptor>.NativeClassPtr))
    {
        IntPtr exc = default;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, this.Pointer, (void**)null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    public override unsafe Il2CppSystem.Object GetValue(Il2CppSystem.Object component)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // The one argument slot holds component's native pointer, which is zero if component is
        // null.
        IntPtr* ptr = stackalloc IntPtr[1];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(component);
        IntPtr exc = default;
        // Dispatches virtually, so an override in the native object's actual class is the one that
        // runs.
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(this.Pointer, NativeMethodInfoPtr_GetValue_Public_Virtual_Object_Object_0), this.Pointer, (void**)ptr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // A zero pointer yields null; otherwise the object pool returns a managed wrapper.
        return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr);
    }
    public override unsafe void OnChanged(Il2CppSystem.Object sender, Il2CppSystem.Xml.Linq.XObjectChangeEventArgs args)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // sender in the first slot and args in the second, in the order of the native parameters.
        IntPtr* ptr = stackalloc IntPtr[2];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(sender);
        ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(args);
        IntPtr exc = default;
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(this.Pointer, NativeMethodInfoPtr_OnChanged_Protected_Virtual_Void_Object_XObjectChangeEventArgs_0), this.Pointer, (void**)ptr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    /// <summary>
    /// Looks up and initializes the native class, then caches the element field handle and the
    /// three method handles by the numeric tokens given; every other member depends on these.
    /// </summary>
    static XElementXmlPropertyDescriptor()
    {
        Il2CppClassPointerStore<XElementXmlPropertyDescriptor>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.Linq.dll", "MS.Internal.Xml.Linq.ComponentModel", "XElementXmlPropertyDescriptor");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<XElementXmlPropertyDescriptor>.NativeClassPtr);
        XElementXmlPropertyDescriptor.NativeFieldInfoPtr_element = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<XElementXmlPropertyDescriptor>.NativeClassPtr, "element");
        XElementXmlPropertyDescriptor.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XElementXmlPropertyDescriptor>.NativeClassPtr, 100663620);
        XElementXmlPropertyDescriptor.NativeMethodInfoPtr_GetValue_Public_Virtual_Object_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XElementXmlPropertyDescriptor>.NativeClassPtr, 100663621);
        XElementXmlPropertyDescriptor.NativeMethodInfoPtr_OnChanged_Protected_Virtual_Void_Object_XObjectChangeEventArgs_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XElementXmlPropertyDescriptor>.NativeClassPtr, 100663622);
    }
    /// <summary>
    /// Wraps a native pointer that already exists without calling a native constructor.
    /// </summary>
    public XElementXmlPropertyDescriptor(IntPtr pointer) : base(pointer) { }
    public unsafe Il2CppSystem.Xml.Linq.XElement element
    {
        get
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Reads the reference directly at the field's offset in the native object.
            IntPtr intPtr2 = *(IntPtr*)((byte*)intPtr + (uint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_element));
            return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Xml.Linq.XElement>(intPtr2);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Stores through the write-barrier helper so the collector sees the new reference;
            // null stores zero.
            IL2CPP.FieldWriteWbarrierStub(intPtr, (IntPtr)((byte*)intPtr + (uint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_element)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
}
