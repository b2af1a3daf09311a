/*
 * Lets managed code create and call a native IL2CPP object of the generic
 * XTypeDescriptionProvider`1 class from System.Xml.Linq.dll. The static constructor resolves the
 * native class closed over T and looks up the two native method handles that every later call
 * depends on. The parameterless constructor and GetTypeDescriptor pass their arguments through
 * il2cpp_runtime_invoke with those handles and rethrow any native exception as a managed one.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.ComponentModel;

namespace MS.Internal.Xml.Linq.ComponentModel
{
	public class XTypeDescriptionProvider<T> : TypeDescriptionProvider
	{
		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_GetTypeDescriptor_Public_Virtual_ICustomTypeDescriptor_Type_Object_0;

		/// <summary>
		/// Allocates a native instance of the closed class and binds it through the pointer
		/// constructor, then runs the native parameterless constructor on it.
		/// </summary>
		public unsafe XTypeDescriptionProvider() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<XTypeDescriptionProvider<T>>.NativeClassPtr))
		{
			IntPtr intPtr = IntPtr.Zero;
			IL2CPP.il2cpp_runtime_invoke(XTypeDescriptionProvider<T>.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		public unsafe override ICustomTypeDescriptor GetTypeDescriptor(Il2CppSystem.Type type, Il2CppSystem.Object instance)
		{
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = IntPtr.Zero;
			// Two-slot argument block on the stack that holds the native pointers of type and
			// instance, in the order of the native signature.
			IntPtr* ptr = stackalloc IntPtr[2];
			ptr[0] = IL2CPP.Il2CppObjectBaseToPtr(type);
			ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(instance);
			// Looks up the override on the object's own native class, so that a native subclass's
			// GetTypeDescriptor runs rather than only this class's version.
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), XTypeDescriptionProvider<T>.NativeMethodInfoPtr_GetTypeDescriptor_Public_Virtual_ICustomTypeDescriptor_Type_Object_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			// A zero result becomes null; any other pointer is wrapped as a managed
			// ICustomTypeDescriptor through Il2CppObjectPool.
			return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<ICustomTypeDescriptor>(intPtr2);
		}

		static XTypeDescriptionProvider()
		{
			// Finds the open generic class by assembly, namespace and name, closes it over T's
			// native type, and stores the resulting class pointer for every later allocation and
			// lookup.
			Il2CppClassPointerStore<XTypeDescriptionProvider<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("System.Xml.Linq.dll", "MS.Internal.Xml.Linq.ComponentModel", "XTypeDescriptionProvider`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[]
			{
				Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr))
			})).TypeHandle.value);
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<XTypeDescriptionProvider<T>>.NativeClassPtr);
			XTypeDescriptionProvider<T>.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XTypeDescriptionProvider<T>>.NativeClassPtr, 100663569);
			XTypeDescriptionProvider<T>.NativeMethodInfoPtr_GetTypeDescriptor_Public_Virtual_ICustomTypeDescriptor_Type_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XTypeDescriptionProvider<T>>.NativeClassPtr, 100663570);
		}

		/// <summary>
		/// Binds to a native object that already exists, without running its native constructor.
		/// </summary>
		public XTypeDescriptionProvider(IntPtr pointer) : base(pointer)
		{
		}
	}
}
