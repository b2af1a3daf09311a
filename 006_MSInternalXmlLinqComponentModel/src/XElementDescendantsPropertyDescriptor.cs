/*
 * Wraps a class that lives in the IL2CPP runtime so that managed code can create it, call its
 * methods and read or write its fields. The static constructors resolve native handles for the
 * class, its fields and its methods. Each wrapper method packs its arguments into a stack array of
 * native pointers, calls il2cpp_runtime_invoke, rethrows any native exception, and turns the
 * returned pointer into a pooled managed wrapper, with a zero pointer becoming null. The nested
 * __c class exposes two static slots of the native nested type "<>c": an instance and a delegate
 * of type Func<XElement, XName, IEnumerable<XElement>>.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Collections.Generic;
using Il2CppSystem.Xml.Linq;

namespace MS.Internal.Xml.Linq.ComponentModel;

/// <summary>
/// Managed proxy whose base is XPropertyDescriptor with component type XElement and value type
/// IEnumerable&lt;XElement&gt;; every member forwards to the native object at base.Pointer.
/// </summary>
public class XElementDescendantsPropertyDescriptor : global::MS.Internal.Xml.Linq.ComponentModel.XPropertyDescriptor<XElement, IEnumerable<XElement>>
{
	/// <summary>
	/// Proxy for the native nested type "&lt;&gt;c", whose class pointer the static constructor
	/// finds inside the outer class's pointer.
	/// </summary>
	[Serializable]
	[global::Il2CppInterop.Common.Attributes.ObfuscatedName("MS.Internal.Xml.Linq.ComponentModel.XElementDescendantsPropertyDescriptor/<>c")]
	public sealed class __c : Il2CppSystem.Object
	{
		/// <summary>
		/// Handle for the static native field "&lt;&gt;9", which the __9 property reads and writes.
		/// </summary>
		private static readonly nint NativeFieldInfoPtr___9;

		/// <summary>
		/// Handle for the static native field "&lt;&gt;9__3_0", which the __9__3_0 property reads
		/// and writes.
		/// </summary>
		private static readonly nint NativeFieldInfoPtr___9__3_0;

		private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

		/// <summary>
		/// Method handle that _GetValue_b__3_0 invokes.
		/// </summary>
		private static readonly nint NativeMethodInfoPtr__GetValue_b__3_0_Internal_IEnumerable_1_XElement_XElement_XName_0;

		/// <summary>
		/// Allocates a new native object, binds this wrapper to it through the pointer constructor,
		/// then runs the native parameterless constructor on it.
		/// </summary>
		public unsafe __c()
			: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<__c>.NativeClassPtr))
		{
			// Receives the native exception pointer from the invoke; zero means the call did not
			// throw.
			IntPtr intPtr = IntPtr.Zero;
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, base.Pointer, null, out intPtr);
			// Turns a nonzero exception pointer into a thrown managed exception, so failures are
			// never silently dropped.
			global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Passes e and n as the first and second native arguments; that order must match the
		/// native signature (XElement, XName).
		/// </summary>
		public unsafe IEnumerable<XElement> _GetValue_b__3_0(XElement e, XName n)
		{
			IntPtr intPtr = IntPtr.Zero;
			IntPtr* ptr = stackalloc IntPtr[2];
			*ptr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(e);
			ptr[1] = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(n);
			IntPtr intPtr2 = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__GetValue_b__3_0_Internal_IEnumerable_1_XElement_XElement_XName_0, base.Pointer, (void**)ptr, out intPtr);
			global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(intPtr);
			// A zero return pointer becomes null; anything else is wrapped through the object
			// pool.
			return (intPtr2 == IntPtr.Zero) ? null : global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<IEnumerable<XElement>>(intPtr2);
		}

		/// <summary>
		/// The class pointer is set first because every field and method lookup below takes it;
		/// class_init runs before any static slot is used.
		/// </summary>
		static __c()
		{
			Il2CppClassPointerStore<__c>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<XElementDescendantsPropertyDescriptor>.NativeClassPtr, "<>c");
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<__c>.NativeClassPtr);
			NativeFieldInfoPtr___9 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9");
			NativeFieldInfoPtr___9__3_0 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9__3_0");
			// Method handles are looked up by token, which picks exactly one native method with no
			// overload matching by name.
			NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663599);
			NativeMethodInfoPtr__GetValue_b__3_0_Internal_IEnumerable_1_XElement_XElement_XName_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663600);
		}

		/// <summary>
		/// Wraps an existing native object without running any native constructor.
		/// </summary>
		public __c(IntPtr pointer)
			: base(pointer)
		{
		}

		/// <summary>
		/// Reads the static slot into a local pointer; the setter stores zero when given null.
		/// </summary>
		public static unsafe __c __9
		{
			get
			{
				IntPtr value;
				global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9, (void*)(&value));
				return (value == IntPtr.Zero) ? null : global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<__c>(value);
			}
			set
			{
				global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9, (void*)(value?.Pointer ?? IntPtr.Zero));
			}
		}

		/// <summary>
		/// Cached delegate slot; a null result means the native slot holds no delegate.
		/// </summary>
		public static unsafe Il2CppSystem.Func<XElement, XName, IEnumerable<XElement>> __9__3_0
		{
			get
			{
				IntPtr value;
				global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9__3_0, (void*)(&value));
				return (value == IntPtr.Zero) ? null : global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppSystem.Func<XElement, XName, IEnumerable<XElement>>>(value);
			}
			set
			{
				global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9__3_0, (void*)(value?.Pointer ?? IntPtr.Zero));
			}
		}
	}

	/// <summary>
	/// Handle for the instance field "value"; accessors turn it into a byte offset from the object
	/// start.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr_value;

	private static readonly nint NativeFieldInfoPtr_changeState;

	/// <summary>
	/// Method handle for the native parameterless constructor.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	/// <summary>
	/// Handle for the base GetValue method; calls resolve it against the object's actual class.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_GetValue_Public_Virtual_Object_Object_0;

	private static readonly nint NativeMethodInfoPtr_OnChanged_Protected_Virtual_Void_Object_XObjectChangeEventArgs_0;

	private static readonly nint NativeMethodInfoPtr_OnChanging_Protected_Virtual_Void_Object_XObjectChangeEventArgs_0;

	/// <summary>
	/// Same allocate-then-construct sequence as the nested class's constructor, but for this type.
	/// </summary>
	public unsafe XElementDescendantsPropertyDescriptor()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<XElementDescendantsPropertyDescriptor>.NativeClassPtr))
	{
		IntPtr intPtr = IntPtr.Zero;
		global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, base.Pointer, null, out intPtr);
		global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// il2cpp_object_get_virtual_method picks the override for this object's runtime class before
	/// the call, so a native subclass override runs; the single component argument goes in slot 0.
	/// </summary>
	public override unsafe Il2CppSystem.Object GetValue(Il2CppSystem.Object component)
	{
		IntPtr intPtr = IntPtr.Zero;
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(component);
		IntPtr intPtr2 = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(base.Pointer, NativeMethodInfoPtr_GetValue_Public_Virtual_Object_Object_0), base.Pointer, (void**)ptr, out intPtr);
		global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(intPtr);
		return (intPtr2 == IntPtr.Zero) ? null : global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr2);
	}

	/// <summary>
	/// Dispatched virtually like GetValue, with sender in slot 0 and args in slot 1; there is no
	/// result, only the exception check.
	/// </summary>
	public override unsafe void OnChanged(Il2CppSystem.Object sender, XObjectChangeEventArgs args)
	{
		IntPtr intPtr = IntPtr.Zero;
		IntPtr* ptr = stackalloc IntPtr[2];
		*ptr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(sender);
		ptr[1] = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(args);
		global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(base.Pointer, NativeMethodInfoPtr_OnChanged_Protected_Virtual_Void_Object_XObjectChangeEventArgs_0), base.Pointer, (void**)ptr, out intPtr);
		global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Same dispatch and argument layout as OnChanged, aimed at the OnChanging method handle.
	/// </summary>
	public override unsafe void OnChanging(Il2CppSystem.Object sender, XObjectChangeEventArgs args)
	{
		IntPtr intPtr = IntPtr.Zero;
		IntPtr* ptr = stackalloc IntPtr[2];
		*ptr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(sender);
		ptr[1] = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(args);
		global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(base.Pointer, NativeMethodInfoPtr_OnChanging_Protected_Virtual_Void_Object_XObjectChangeEventArgs_0), base.Pointer, (void**)ptr, out intPtr);
		global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	static XElementDescendantsPropertyDescriptor()
	{
		// Finds the native class by assembly "System.Xml.Linq.dll", namespace and type name; the
		// handles below depend on this pointer.
		Il2CppClassPointerStore<XElementDescendantsPropertyDescriptor>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.Linq.dll", "MS.Internal.Xml.Linq.ComponentModel", "XElementDescendantsPropertyDescriptor");
		global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<XElementDescendantsPropertyDescriptor>.NativeClassPtr);
		NativeFieldInfoPtr_value = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<XElementDescendantsPropertyDescriptor>.NativeClassPtr, "value");
		NativeFieldInfoPtr_changeState = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<XElementDescendantsPropertyDescriptor>.NativeClassPtr, "changeState");
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XElementDescendantsPropertyDescriptor>.NativeClassPtr, 100663594);
		NativeMethodInfoPtr_GetValue_Public_Virtual_Object_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XElementDescendantsPropertyDescriptor>.NativeClassPtr, 100663595);
		NativeMethodInfoPtr_OnChanged_Protected_Virtual_Void_Object_XObjectChangeEventArgs_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XElementDescendantsPropertyDescriptor>.NativeClassPtr, 100663596);
		NativeMethodInfoPtr_OnChanging_Protected_Virtual_Void_Object_XObjectChangeEventArgs_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XElementDescendantsPropertyDescriptor>.NativeClassPtr, 100663597);
	}

	/// <summary>
	/// Binds the wrapper to an existing native object pointer; used by the allocating constructor
	/// and by the object pool.
	/// </summary>
	public XElementDescendantsPropertyDescriptor(IntPtr pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Instance field accessed in place: the getter reads the pointer stored at base.Pointer plus
	/// the field offset.
	/// </summary>
	public unsafe XDeferredAxis<XElement> value
	{
		get
		{
			// The offset is fetched from the field handle on every access rather than cached, so
			// each read and write pays for one lookup.
			IntPtr intPtr = (IntPtr)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_value));
			IntPtr intPtr2 = *(IntPtr*)intPtr;
			return (intPtr2 == IntPtr.Zero) ? null : global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<XDeferredAxis<XElement>>(intPtr2);
		}
		set
		{
			// Requires a non-null native pointer for this wrapper before computing the write
			// address.
			IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Writes through the write-barrier stub rather than a raw store, so the runtime's
			// garbage collector is told about the new reference.
			global::Il2CppInterop.Runtime.IL2CPP.FieldWriteWbarrierStub(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_value)), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Same in-place read and barrier write as value, for an XName reference.
	/// </summary>
	public unsafe XName changeState
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_changeState));
			IntPtr intPtr2 = *(IntPtr*)intPtr;
			return (intPtr2 == IntPtr.Zero) ? null : global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<XName>(intPtr2);
		}
		set
		{
			IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::Il2CppInterop.Runtime.IL2CPP.FieldWriteWbarrierStub(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_changeState)), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}
}
