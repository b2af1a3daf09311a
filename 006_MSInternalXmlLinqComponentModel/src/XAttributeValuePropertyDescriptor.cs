/*
 * Lets managed code use a native IL2CPP class: each member forwards to the native object behind
 * this.Pointer and runs none of its own logic. The static constructor has to run first, because it
 * resolves the class pointer, the attribute field handle and the method handles that every member
 * uses. Each method call finds the override on the object's runtime class, passes its arguments as
 * an array of native pointers, and turns any native exception into a managed one before it reads
 * the result. The attribute property reads and writes the native field directly at its offset.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;

namespace MS.Internal.Xml.Linq.ComponentModel;

public class XAttributeValuePropertyDescriptor : XPropertyDescriptor<Il2CppSystem.Xml.Linq.XAttribute, string>
{
    /// <summary>
    /// Native handle for the attribute field; its offset is looked up on every access and locates
    /// the field inside the native object.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr_attribute;
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
    private static readonly nint NativeMethodInfoPtr_get_IsReadOnly_Public_Virtual_get_Boolean_0;
    private static readonly nint NativeMethodInfoPtr_GetValue_Public_Virtual_Object_Object_0;
    private static readonly nint NativeMethodInfoPtr_SetValue_Public_Virtual_Void_Object_Object_0;
    private static readonly nint NativeMethodInfoPtr_OnChanged_Protected_Virtual_Void_Object_XObjectChangeEventArgs_0;
    /// <summary>
    /// Allocates a new native object of this class, then runs its native parameterless constructor
    /// on it, because the allocation does not construct the object.
    /// </summary>
    public unsafe XAttributeValuePropertyDescriptor()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<XAttributeValuePropertyDescriptor>.NativeClassPtr))
    {
        IntPtr exc = default;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, this.Pointer, (void**)null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    public override unsafe bool IsReadOnly
    {
        get
        {
            // Turns this wrapper into its native pointer and fails before the native call if there
            // is none; the pointer it returns is not used here.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default;
            // Looking the virtual method up on this.Pointer calls the override of the object's
            // actual native class, which may be a subclass.
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(this.Pointer, NativeMethodInfoPtr_get_IsReadOnly_Public_Virtual_get_Boolean_0), this.Pointer, (void**)null, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // The native call returns the bool boxed, so the value is read from the unboxed
            // payload.
            return *(bool*)IL2CPP.il2cpp_object_unbox(result);
        }
    }
    public override unsafe Il2CppSystem.Object GetValue(Il2CppSystem.Object component)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // One argument slot holds the native pointer of component, which is zero when component is
        // null.
        IntPtr* ptr = stackalloc IntPtr[1];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(component);
        IntPtr exc = default;
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(this.Pointer, NativeMethodInfoPtr_GetValue_Public_Virtual_Object_Object_0), this.Pointer, (void**)ptr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // A zero result becomes null; any other result gets a managed wrapper from the object
        // pool.
        return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr);
    }
    public override unsafe void SetValue(Il2CppSystem.Object component, Il2CppSystem.Object value)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // Two argument slots in declaration order, component first and then value, so that they
        // match the native parameter order.
        IntPtr* ptr = stackalloc IntPtr[2];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(component);
        ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(value);
        IntPtr exc = default;
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(this.Pointer, NativeMethodInfoPtr_SetValue_Public_Virtual_Void_Object_Object_0), this.Pointer, (void**)ptr, out exc);
        // A native exception from the setter is thrown here again as a managed exception.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    public override unsafe void OnChanged(Il2CppSystem.Object sender, Il2CppSystem.Xml.Linq.XObjectChangeEventArgs args)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // Same forwarding as SetValue, with sender in the first slot and args in the second.
        IntPtr* ptr = stackalloc IntPtr[2];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(sender);
        ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(args);
        IntPtr exc = default;
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(this.Pointer, NativeMethodInfoPtr_OnChanged_Protected_Virtual_Void_Object_XObjectChangeEventArgs_0), this.Pointer, (void**)ptr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    /// <summary>
    /// Finds the native class by assembly, namespace and name, initializes it, then fetches the
    /// field handle and one method handle for each forwarded member using the numeric tokens given.
    /// </summary>
    static XAttributeValuePropertyDescriptor()
    {
        Il2CppClassPointerStore<XAttributeValuePropertyDescriptor>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.Linq.dll", "MS.Internal.Xml.Linq.ComponentModel", "XAttributeValuePropertyDescriptor");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<XAttributeValuePropertyDescriptor>.NativeClassPtr);
        XAttributeValuePropertyDescriptor.NativeFieldInfoPtr_attribute = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<XAttributeValuePropertyDescriptor>.NativeClassPtr, "attribute");
        XAttributeValuePropertyDescriptor.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XAttributeValuePropertyDescriptor>.NativeClassPtr, 100663623);
        XAttributeValuePropertyDescriptor.NativeMethodInfoPtr_get_IsReadOnly_Public_Virtual_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XAttributeValuePropertyDescriptor>.NativeClassPtr, 100663624);
        XAttributeValuePropertyDescriptor.NativeMethodInfoPtr_GetValue_Public_Virtual_Object_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XAttributeValuePropertyDescriptor>.NativeClassPtr, 100663625);
        XAttributeValuePropertyDescriptor.NativeMethodInfoPtr_SetValue_Public_Virtual_Void_Object_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XAttributeValuePropertyDescriptor>.NativeClassPtr, 100663626);
        XAttributeValuePropertyDescriptor.NativeMethodInfoPtr_OnChanged_Protected_Virtual_Void_Object_XObjectChangeEventArgs_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XAttributeValuePropertyDescriptor>.NativeClassPtr, 100663627);
    }
    /// <summary>
    /// Wraps an existing native pointer without running any native constructor; the parameterless
    /// constructor also passes through here after it allocates.
    /// </summary>
    public XAttributeValuePropertyDescriptor(IntPtr pointer) : base(pointer) { }
    public unsafe Il2CppSystem.Xml.Linq.XAttribute attribute
    {
        get
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Reads the raw reference stored at the field's offset from the start of the object.
            IntPtr intPtr2 = *(IntPtr*)((byte*)intPtr + (uint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_attribute));
            return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Xml.Linq.XAttribute>(intPtr2);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Stores the reference through the write-barrier helper so the garbage collector sees
            // it; a null value is stored as zero.
            IL2CPP.FieldWriteWbarrierStub(intPtr, (IntPtr)((byte*)intPtr + (uint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_attribute)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
}
