/*
 * Wraps a native IL2CPP object of the XElementElementsPropertyDescriptor class so managed code can
 * read and write its two object fields and call its constructor, GetValue, OnChanged and
 * OnChanging. The static constructor resolves the native class, field and method handles once, and
 * every later member reads those handles. Each call packs its arguments into a stack array of
 * native pointers and invokes through il2cpp_runtime_invoke. It then turns any native exception
 * into a managed one and maps a returned pointer to a pooled wrapper, or to null when it is zero.
 * The nested __c class repeats this pattern for its own static fields and its one instance method.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Collections.Generic;
using Il2CppSystem.Xml.Linq;
using Object = Il2CppSystem.Object;

namespace MS.Internal.Xml.Linq.ComponentModel;

public class XElementElementsPropertyDescriptor : XPropertyDescriptor<XElement, IEnumerable<XElement>>
{
	/// <summary>
	/// Allocates a native object of this class, wraps it through the pointer constructor, then runs
	/// the native parameterless constructor on it; allocation and construction are separate steps,
	/// so without the invoke the native object would stay unconstructed.
	/// </summary>
	public unsafe XElementElementsPropertyDescriptor() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<XElementElementsPropertyDescriptor>.NativeClassPtr))
	{
		IntPtr intPtr = default(IntPtr);
		// There are no arguments, so the argument array is null; intPtr receives the native
		// exception pointer if the constructor throws.
		IL2CPP.il2cpp_runtime_invoke(XElementElementsPropertyDescriptor.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out intPtr);
		// Throws on the managed side when intPtr is non-zero and returns normally otherwise.
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	public unsafe XDeferredAxis<XElement> value
	{
		get
		{
			// The field offset is looked up on every read and added to the object's base address,
			// and the pointer stored there is read directly.
			IntPtr intPtr = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(XElementElementsPropertyDescriptor.NativeFieldInfoPtr_value));
			// A zero pointer means the native field is null, and it maps to null rather than to a
			// wrapper around nothing.
			// The pool hands back a managed wrapper for the native object behind the pointer.
			return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<XDeferredAxis<XElement>>(intPtr);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The target address is computed the same way as in the getter, but the store goes
			// through the write-barrier stub rather than a plain pointer write, so the native
			// garbage collector is told about the new reference.
			IL2CPP.FieldWriteWbarrierStub(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(XElementElementsPropertyDescriptor.NativeFieldInfoPtr_value), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe Object changeState
	{
		get
		{
			// Reads the field exactly as the value getter does, only with the changeState field
			// handle and an Object wrapper.
			IntPtr intPtr = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(XElementElementsPropertyDescriptor.NativeFieldInfoPtr_changeState));
			return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Object>(intPtr);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.FieldWriteWbarrierStub(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(XElementElementsPropertyDescriptor.NativeFieldInfoPtr_changeState), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// The native method is resolved against the object's actual native class, so an override in a
	/// native subclass runs instead of this class's own body.
	/// </summary>
	public unsafe override Object GetValue(Object component)
	{
		// The converted pointer is unused here; the conversion is repeated when the invoke is
		// made.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr = default(IntPtr);
		// One slot for the single argument; the buffer lives only for this call, and that is long
		// enough because the invoke finishes before the method returns.
		void** ptr = stackalloc void*[1];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(component);
		IntPtr value = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), XElementElementsPropertyDescriptor.NativeMethodInfoPtr_GetValue_Public_Virtual_Object_Object_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
		// A zero result maps to null; any other result becomes a wrapper from the object pool.
		return (value == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Object>(value);
	}

	/// <summary>
	/// Same dispatch as GetValue, but with two argument slots filled as sender then args, which has
	/// to match the native parameter order.
	/// </summary>
	public unsafe override void OnChanged(Object sender, XObjectChangeEventArgs args)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr = default(IntPtr);
		void** ptr = stackalloc void*[2];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(sender);
		ptr[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(args);
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), XElementElementsPropertyDescriptor.NativeMethodInfoPtr_OnChanged_Protected_Virtual_Void_Object_XObjectChangeEventArgs_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Identical to OnChanged except for the method handle, so the two must not be swapped.
	/// </summary>
	public unsafe override void OnChanging(Object sender, XObjectChangeEventArgs args)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr = default(IntPtr);
		void** ptr = stackalloc void*[2];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(sender);
		ptr[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(args);
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), XElementElementsPropertyDescriptor.NativeMethodInfoPtr_OnChanging_Protected_Virtual_Void_Object_XObjectChangeEventArgs_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Order matters here: the class pointer is found and the native class initialised before any
	/// field or method handle is read from it.
	/// </summary>
	unsafe static XElementElementsPropertyDescriptor()
	{
		// Finds the native class by assembly file, namespace and class name.
		Il2CppClassPointerStore<XElementElementsPropertyDescriptor>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.Linq.dll", "MS.Internal.Xml.Linq.ComponentModel", "XElementElementsPropertyDescriptor");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<XElementElementsPropertyDescriptor>.NativeClassPtr);
		XElementElementsPropertyDescriptor.NativeFieldInfoPtr_value = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<XElementElementsPropertyDescriptor>.NativeClassPtr, "value");
		XElementElementsPropertyDescriptor.NativeFieldInfoPtr_changeState = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<XElementElementsPropertyDescriptor>.NativeClassPtr, "changeState");
		// Methods are found by metadata token; these numbers have to match the loaded native
		// image.
		XElementElementsPropertyDescriptor.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XElementElementsPropertyDescriptor>.NativeClassPtr, 100663608);
		XElementElementsPropertyDescriptor.NativeMethodInfoPtr_GetValue_Public_Virtual_Object_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XElementElementsPropertyDescriptor>.NativeClassPtr, 100663609);
		XElementElementsPropertyDescriptor.NativeMethodInfoPtr_OnChanged_Protected_Virtual_Void_Object_XObjectChangeEventArgs_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XElementElementsPropertyDescriptor>.NativeClassPtr, 100663610);
		XElementElementsPropertyDescriptor.NativeMethodInfoPtr_OnChanging_Protected_Virtual_Void_Object_XObjectChangeEventArgs_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XElementElementsPropertyDescriptor>.NativeClassPtr, 100663611);
	}

	/// <summary>
	/// Wraps an existing native object without running any native constructor; the parameterless
	/// constructor above relies on it after allocating.
	/// </summary>
	public XElementElementsPropertyDescriptor(IntPtr pointer) : base(pointer)
	{
	}

	/// <summary>
	/// Set once in the static constructor and read by the value property on every access.
	/// </summary>
	private unsafe static readonly IntPtr NativeFieldInfoPtr_value;

	private unsafe static readonly IntPtr NativeFieldInfoPtr_changeState;

	private unsafe static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	private unsafe static readonly IntPtr NativeMethodInfoPtr_GetValue_Public_Virtual_Object_Object_0;

	private unsafe static readonly IntPtr NativeMethodInfoPtr_OnChanged_Protected_Virtual_Void_Object_XObjectChangeEventArgs_0;

	private unsafe static readonly IntPtr NativeMethodInfoPtr_OnChanging_Protected_Virtual_Void_Object_XObjectChangeEventArgs_0;

	[Serializable]
	[ObfuscatedName("MS.Internal.Xml.Linq.ComponentModel.XElementElementsPropertyDescriptor/<>c")]
	public sealed class __c : Object
	{
		/// <summary>
		/// Follows the same allocate-then-construct sequence as the outer class's parameterless
		/// constructor.
		/// </summary>
		public unsafe __c() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<XElementElementsPropertyDescriptor.__c>.NativeClassPtr))
		{
			IntPtr intPtr = default(IntPtr);
			IL2CPP.il2cpp_runtime_invoke(XElementElementsPropertyDescriptor.__c.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// A static native field has no instance, so it is copied into a local through
		/// il2cpp_field_static_get_value rather than read at an offset from this.
		/// </summary>
		public unsafe static XElementElementsPropertyDescriptor.__c __9
		{
			get
			{
				IntPtr value;
				IL2CPP.il2cpp_field_static_get_value(XElementElementsPropertyDescriptor.__c.NativeFieldInfoPtr___9, &value);
				return (value == IntPtr.Zero) ? null : Il2CppObjectPool.Get<XElementElementsPropertyDescriptor.__c>(value);
			}
			set
			{
				IL2CPP.il2cpp_field_static_set_value(XElementElementsPropertyDescriptor.__c.NativeFieldInfoPtr___9, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Holds a Func&lt;XElement, XName, IEnumerable&lt;XElement&gt;&gt; in native static
		/// storage; the getter returns null while the native field is unset.
		/// </summary>
		public unsafe static Il2CppSystem.Func<XElement, XName, IEnumerable<XElement>> __9__3_0
		{
			get
			{
				IntPtr value;
				IL2CPP.il2cpp_field_static_get_value(XElementElementsPropertyDescriptor.__c.NativeFieldInfoPtr___9__3_0, &value);
				return (value == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Func<XElement, XName, IEnumerable<XElement>>>(value);
			}
			set
			{
				IL2CPP.il2cpp_field_static_set_value(XElementElementsPropertyDescriptor.__c.NativeFieldInfoPtr___9__3_0, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Unlike the outer GetValue, this invokes the method handle directly, with no virtual
		/// lookup, passing e and then n.
		/// </summary>
		public unsafe IEnumerable<XElement> _GetValue_b__3_0(XElement e, XName n)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			void** ptr = stackalloc void*[2];
			*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(e);
			ptr[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(n);
			IntPtr value = IL2CPP.il2cpp_runtime_invoke(XElementElementsPropertyDescriptor.__c.NativeMethodInfoPtr__GetValue_b__3_0_Internal_IEnumerable_1_XElement_XElement_XName_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return (value == IntPtr.Zero) ? null : Il2CppObjectPool.Get<IEnumerable<XElement>>(value);
		}

		unsafe static __c()
		{
			// The nested class is resolved through the outer class pointer, so that pointer has to
			// be set before this runs.
			Il2CppClassPointerStore<XElementElementsPropertyDescriptor.__c>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<XElementElementsPropertyDescriptor>.NativeClassPtr, "<>c");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<XElementElementsPropertyDescriptor.__c>.NativeClassPtr);
			XElementElementsPropertyDescriptor.__c.NativeFieldInfoPtr___9 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<XElementElementsPropertyDescriptor.__c>.NativeClassPtr, "<>9");
			XElementElementsPropertyDescriptor.__c.NativeFieldInfoPtr___9__3_0 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<XElementElementsPropertyDescriptor.__c>.NativeClassPtr, "<>9__3_0");
			// As in the outer static constructor, these tokens have to match the native image.
			XElementElementsPropertyDescriptor.__c.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XElementElementsPropertyDescriptor.__c>.NativeClassPtr, 100663613);
			XElementElementsPropertyDescriptor.__c.NativeMethodInfoPtr__GetValue_b__3_0_Internal_IEnumerable_1_XElement_XElement_XName_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XElementElementsPropertyDescriptor.__c>.NativeClassPtr, 100663614);
		}

		/// <summary>
		/// Wraps an existing native __c object without running its native constructor.
		/// </summary>
		public __c(IntPtr pointer) : base(pointer)
		{
		}

		/// <summary>
		/// Used by both the getter and the setter of __9, so a wrong handle would break reads and
		/// writes alike.
		/// </summary>
		private unsafe static readonly IntPtr NativeFieldInfoPtr___9;

		private unsafe static readonly IntPtr NativeFieldInfoPtr___9__3_0;

		private unsafe static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

		private unsafe static readonly IntPtr NativeMethodInfoPtr__GetValue_b__3_0_Internal_IEnumerable_1_XElement_XElement_XName_0;
	}
}
