// Stand-in proxies of the class library's component model types that part 006 derives from, with
// only the members the parts call. A member every part override replaces is abstract here; GetValue,
// which the generic XPropertyDescriptor leaves to its subclasses, calls the native method.
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem.ComponentModel
{
    public class ICustomTypeDescriptor : Object
    {
        static ICustomTypeDescriptor()
        {
            Il2CppClassPointerStore<ICustomTypeDescriptor>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.dll", "System.ComponentModel", "ICustomTypeDescriptor");
        }

        public ICustomTypeDescriptor(IntPtr pointer) : base(pointer)
        {
        }
    }

    public abstract class TypeDescriptionProvider : Object
    {
        protected TypeDescriptionProvider(IntPtr pointer) : base(pointer)
        {
        }

        public abstract ICustomTypeDescriptor GetTypeDescriptor(Type objectType, Object instance);
    }

    public abstract class CustomTypeDescriptor : Object
    {
        protected CustomTypeDescriptor(IntPtr pointer) : base(pointer)
        {
        }

        public abstract PropertyDescriptorCollection GetProperties();

        public abstract PropertyDescriptorCollection GetProperties(Il2CppReferenceArray<Attribute> attributes);
    }

    public class PropertyDescriptorCollection : Object
    {
        static PropertyDescriptorCollection()
        {
            Il2CppClassPointerStore<PropertyDescriptorCollection>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.dll", "System.ComponentModel", "PropertyDescriptorCollection");
        }

        public PropertyDescriptorCollection(IntPtr pointer) : base(pointer)
        {
        }
    }

    public abstract class PropertyDescriptor : Object
    {
        private static readonly IntPtr NativeMethodInfoPtr_GetValue_Public_Abstract_Virtual_New_Object_Object_0;

        static PropertyDescriptor()
        {
            Il2CppClassPointerStore<PropertyDescriptor>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.dll", "System.ComponentModel", "PropertyDescriptor");
            NativeMethodInfoPtr_GetValue_Public_Abstract_Virtual_New_Object_Object_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<PropertyDescriptor>.NativeClassPtr, false, "GetValue", "System.Object", "System.Object");
        }

        protected PropertyDescriptor(IntPtr pointer) : base(pointer)
        {
        }

        public abstract Type ComponentType { get; }

        public abstract bool IsReadOnly { get; }

        public abstract Type PropertyType { get; }

        public abstract bool SupportsChangeEvents { get; }

        public abstract void AddValueChanged(Object component, EventHandler handler);

        public abstract bool CanResetValue(Object component);

        public abstract void RemoveValueChanged(Object component, EventHandler handler);

        public abstract void ResetValue(Object component);

        public abstract void SetValue(Object component, Object value);

        public abstract bool ShouldSerializeValue(Object component);

        public virtual unsafe Object GetValue(Object component)
        {
            IntPtr* args = stackalloc IntPtr[1];
            args[0] = IL2CPP.Il2CppObjectBaseToPtr(component);
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeMethodInfoPtr_GetValue_Public_Abstract_Virtual_New_Object_Object_0), Pointer, (void**)args, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return result == IntPtr.Zero ? null : Il2CppObjectPool.Get<Object>(result);
        }
    }
}
