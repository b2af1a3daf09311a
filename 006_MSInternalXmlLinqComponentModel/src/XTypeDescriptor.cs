/*
 * Lets managed code create and call a native IL2CPP object of the generic XTypeDescriptor`1 class
 * from System.Xml.Linq.dll, which derives from CustomTypeDescriptor. The static constructor
 * resolves the native class closed over T and the native handles for the constructor and both
 * GetProperties overloads. Each public member then packs its arguments as native pointers, calls
 * il2cpp_runtime_invoke with the matching handle, rethrows any native exception, and wraps a
 * non-zero result.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.ComponentModel;

namespace MS.Internal.Xml.Linq.ComponentModel
{
	public class XTypeDescriptor<T> : CustomTypeDescriptor
	{
		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_ICustomTypeDescriptor_0;

		private static readonly IntPtr NativeMethodInfoPtr_GetProperties_Public_Virtual_PropertyDescriptorCollection_0;

		private static readonly IntPtr NativeMethodInfoPtr_GetProperties_Public_Virtual_PropertyDescriptorCollection_Il2CppReferenceArray_1_Attribute_0;

		/// <summary>
		/// Allocates the native object, then runs its native constructor with the parent descriptor
		/// as the only argument.
		/// </summary>
		public unsafe XTypeDescriptor(ICustomTypeDescriptor parent) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<XTypeDescriptor<T>>.NativeClassPtr))
		{
			IntPtr intPtr = IntPtr.Zero;
			IntPtr* ptr = stackalloc IntPtr[1];
			// Passes the native pointer of parent rather than the managed wrapper, because the
			// native constructor reads raw object pointers.
			ptr[0] = IL2CPP.Il2CppObjectBaseToPtr(parent);
			IL2CPP.il2cpp_runtime_invoke(XTypeDescriptor<T>.NativeMethodInfoPtr__ctor_Public_Void_ICustomTypeDescriptor_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		public unsafe override PropertyDescriptorCollection GetProperties()
		{
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = IntPtr.Zero;
			// No argument block is needed, so null is passed. Dispatch goes through the object's
			// own class, so a native override is used if one exists.
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), XTypeDescriptor<T>.NativeMethodInfoPtr_GetProperties_Public_Virtual_PropertyDescriptorCollection_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			// A zero result becomes null; any other pointer is wrapped as a managed
			// PropertyDescriptorCollection.
			return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<PropertyDescriptorCollection>(intPtr2);
		}

		public unsafe override PropertyDescriptorCollection GetProperties(Il2CppReferenceArray<Il2CppSystem.Attribute> attributes)
		{
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = IntPtr.Zero;
			IntPtr* ptr = stackalloc IntPtr[1];
			// The managed attribute array is passed as the pointer of its native array, so the
			// native method filters against the same elements.
			ptr[0] = IL2CPP.Il2CppObjectBaseToPtr(attributes);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), XTypeDescriptor<T>.NativeMethodInfoPtr_GetProperties_Public_Virtual_PropertyDescriptorCollection_Il2CppReferenceArray_1_Attribute_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<PropertyDescriptorCollection>(intPtr2);
		}

		static XTypeDescriptor()
		{
			// Same resolution as the provider: the open XTypeDescriptor`1 class is closed over T's
			// native type and stored for allocation and method lookup.
			Il2CppClassPointerStore<XTypeDescriptor<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("System.Xml.Linq.dll", "MS.Internal.Xml.Linq.ComponentModel", "XTypeDescriptor`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[]
			{
				Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr))
			})).TypeHandle.value);
			// Runs the native class's static initialization before any of its methods are looked
			// up or invoked.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<XTypeDescriptor<T>>.NativeClassPtr);
			// Each handle is fetched by the fixed number given here; the two GetProperties
			// overloads need separate handles because their native signatures differ.
			XTypeDescriptor<T>.NativeMethodInfoPtr__ctor_Public_Void_ICustomTypeDescriptor_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XTypeDescriptor<T>>.NativeClassPtr, 100663571);
			XTypeDescriptor<T>.NativeMethodInfoPtr_GetProperties_Public_Virtual_PropertyDescriptorCollection_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XTypeDescriptor<T>>.NativeClassPtr, 100663572);
			XTypeDescriptor<T>.NativeMethodInfoPtr_GetProperties_Public_Virtual_PropertyDescriptorCollection_Il2CppReferenceArray_1_Attribute_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XTypeDescriptor<T>>.NativeClassPtr, 100663573);
		}

		/// <summary>
		/// Binds to a native object that already exists without calling its native constructor; the
		/// parent constructor also calls it after allocating.
		/// </summary>
		public XTypeDescriptor(IntPtr pointer) : base(pointer)
		{
		}
	}
}
