/*
 * Wraps a native IL2CPP object of class XElementElementPropertyDescriptor from
 * System.Xml.Linq.dll, so managed code can reach it through the runtime's C API. The static
 * constructor resolves the class, field and method handles once, and every member uses them. The
 * field properties read and write raw pointer slots at offsets the runtime reports. The methods
 * pack their arguments into native pointer arrays, call the native method through
 * il2cpp_runtime_invoke, turn any native exception into a managed one, and wrap the returned
 * pointer. The nested __c type does the same for the nested native class "<>c", which holds two
 * static fields and one method taking an XElement and an XName.
 */
using System;

namespace MS.Internal.Xml.Linq.ComponentModel
{
	public class XElementElementPropertyDescriptor : XPropertyDescriptor<Il2CppSystem.Xml.Linq.XElement, Il2CppSystem.Object>
	{
		/// <summary>
		/// Allocates a fresh native object and hands its pointer to the IntPtr constructor below,
		/// which only stores it. The native .ctor then runs on that object, and a native throw is
		/// raised here as a managed exception.
		/// </summary>
		public unsafe XElementElementPropertyDescriptor() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<XElementElementPropertyDescriptor>.NativeClassPtr))
		{
			nint exc = default(nint);
			Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// Pointer-backed view of the native "value" field; no managed copy is kept, so every get
		/// builds its wrapper from whatever the native slot holds at that moment.
		/// </summary>
		public unsafe XDeferredSingleton<Il2CppSystem.Xml.Linq.XElement> value
		{
			get
			{
				nint num = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// The field offset comes from the runtime at each access rather than a constant,
				// and the slot is read as one pointer-sized value at object base plus that offset.
				nint num2 = *(IntPtr*)((byte*)num + (ulong)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_value));
				// A zero slot is a native null, so null is returned instead of asking the object
				// pool for a wrapper of address zero.
				if (num2 == 0)
				{
					return null;
				}
				return Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<XDeferredSingleton<Il2CppSystem.Xml.Linq.XElement>>(num2);
			}
			set
			{
				nint basePtr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// Stores through the write-barrier helper so the native garbage collector sees the
				// new reference; a null value goes in as a zero pointer because the non-NotNull
				// conversion is used.
				Il2CppInterop.Runtime.IL2CPP.FieldWriteWbarrierStub(basePtr, (IntPtr)((byte*)basePtr + Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_value)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Same pointer-slot pattern as value, for the native "changeState" field typed as
		/// XElement.
		/// </summary>
		public unsafe Il2CppSystem.Xml.Linq.XElement changeState
		{
			get
			{
				nint num = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				nint num2 = *(IntPtr*)((byte*)num + (ulong)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_changeState));
				if (num2 == 0)
				{
					return null;
				}
				return Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppSystem.Xml.Linq.XElement>(num2);
			}
			set
			{
				nint basePtr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				Il2CppInterop.Runtime.IL2CPP.FieldWriteWbarrierStub(basePtr, (IntPtr)((byte*)basePtr + Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_changeState)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// The single argument slot holds the component pointer, zero when component is null. The
		/// method is resolved with il2cpp_object_get_virtual_method against this object's real
		/// class, so a native override in a derived class is what runs.
		/// </summary>
		public override unsafe Il2CppSystem.Object GetValue(Il2CppSystem.Object component)
		{
			// The result is discarded; the call only ensures this wrapper is backed by a native
			// object before anything is marshalled.
			Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exc = default(nint);
			nint* args = stackalloc nint[1];
			*args = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(component);
			nint num = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetValue_Public_Virtual_Object_Object_0), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);
			Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
			// A zero return pointer becomes null; otherwise the object pool supplies a wrapper
			// typed as Il2CppSystem.Object, and callers cast as needed.
			return (num != 0) ? Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppSystem.Object>(num) : null;
		}

		/// <summary>
		/// Forwards to the native OnChanged with sender in slot 0 and the event args in slot 1,
		/// matching the native parameter order; the method is resolved virtually as in GetValue.
		/// </summary>
		public override unsafe void OnChanged(Il2CppSystem.Object sender, Il2CppSystem.Xml.Linq.XObjectChangeEventArgs args)
		{
			Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exc = default(nint);
			nint* args2 = stackalloc nint[2];
			*args2 = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(sender);
			args2[1] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(args);
			Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnChanged_Protected_Virtual_Void_Object_XObjectChangeEventArgs_0), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args2, out exc);
			Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// Same marshalling as OnChanged, but targets the native OnChanging handle; the two differ
		/// only in which method pointer is resolved.
		/// </summary>
		public override unsafe void OnChanging(Il2CppSystem.Object sender, Il2CppSystem.Xml.Linq.XObjectChangeEventArgs args)
		{
			Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exc = default(nint);
			nint* args2 = stackalloc nint[2];
			*args2 = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(sender);
			args2[1] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(args);
			Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnChanging_Protected_Virtual_Void_Object_XObjectChangeEventArgs_0), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args2, out exc);
			Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// Order matters here: the class pointer must be stored first because every field and
		/// method lookup below is made against it, and il2cpp_runtime_class_init runs the native
		/// static initialisation before any handle is used.
		/// </summary>
		static XElementElementPropertyDescriptor()
		{
			Il2CppInterop.Runtime.Il2CppClassPointerStore<XElementElementPropertyDescriptor>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Xml.Linq.dll", "MS.Internal.Xml.Linq.ComponentModel", "XElementElementPropertyDescriptor");
			Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<XElementElementPropertyDescriptor>.NativeClassPtr);
			NativeFieldInfoPtr_value = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<XElementElementPropertyDescriptor>.NativeClassPtr, "value");
			NativeFieldInfoPtr_changeState = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<XElementElementPropertyDescriptor>.NativeClassPtr, "changeState");
			// Methods are found by metadata token rather than by name, so these numbers must match
			// the loaded System.Xml.Linq.dll image exactly.
			NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<XElementElementPropertyDescriptor>.NativeClassPtr, 100663601);
			NativeMethodInfoPtr_GetValue_Public_Virtual_Object_Object_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<XElementElementPropertyDescriptor>.NativeClassPtr, 100663602);
			NativeMethodInfoPtr_OnChanged_Protected_Virtual_Void_Object_XObjectChangeEventArgs_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<XElementElementPropertyDescriptor>.NativeClassPtr, 100663603);
			NativeMethodInfoPtr_OnChanging_Protected_Virtual_Void_Object_XObjectChangeEventArgs_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<XElementElementPropertyDescriptor>.NativeClassPtr, 100663604);
		}

		/// <summary>
		/// Wraps an already existing native object at the given pointer; no native constructor
		/// runs, unlike the parameterless constructor.
		/// </summary>
		public XElementElementPropertyDescriptor(IntPtr pointer) : base(pointer)
		{
		}

		/// <summary>
		/// Native field handle for "value"; the instance property getters and setters pass it to
		/// il2cpp_field_get_offset.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr_value;

		private static readonly IntPtr NativeFieldInfoPtr_changeState;

		/// <summary>
		/// Native method handles set once by the static constructor and shared by all instances.
		/// </summary>
		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_GetValue_Public_Virtual_Object_Object_0;

		private static readonly IntPtr NativeMethodInfoPtr_OnChanged_Protected_Virtual_Void_Object_XObjectChangeEventArgs_0;

		private static readonly IntPtr NativeMethodInfoPtr_OnChanging_Protected_Virtual_Void_Object_XObjectChangeEventArgs_0;

		/// <summary>
		/// Managed wrapper for the nested native class "&lt;&gt;c"; its class pointer is found
		/// through the outer class pointer, so the outer class must already be resolved.
		/// </summary>
		[System.Serializable]
		[Il2CppInterop.Common.Attributes.ObfuscatedName("MS.Internal.Xml.Linq.ComponentModel.XElementElementPropertyDescriptor/<>c")]
		public sealed class __c : Il2CppSystem.Object
		{
			/// <summary>
			/// Allocates and constructs a native "&lt;&gt;c" instance in the same two steps as the
			/// outer parameterless constructor.
			/// </summary>
			public unsafe __c() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<XElementElementPropertyDescriptor.__c>.NativeClassPtr))
			{
				nint exc = default(nint);
				Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
				Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
			}

			private static readonly IntPtr NativeFieldInfoPtr___9;

			private static readonly IntPtr NativeFieldInfoPtr___9__3_0;

			private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

			private static readonly IntPtr NativeMethodInfoPtr__GetValue_b__3_0_Internal_XElement_XElement_XName_0;

			/// <summary>
			/// Static field access goes through il2cpp_field_static_get_value and
			/// il2cpp_field_static_set_value, which copy the pointer through a local instead of
			/// using an instance offset.
			/// </summary>
			public static unsafe XElementElementPropertyDescriptor.__c __9
			{
				get
				{
					IntPtr ptr;
					Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9, (void*)(&ptr));
					return (ptr != 0) ? Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<XElementElementPropertyDescriptor.__c>(ptr) : null;
				}
				set
				{
					Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9, (void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
				}
			}

			/// <summary>
			/// Holds the native "&lt;&gt;9__3_0" static as a Func from XElement and XName to
			/// XElement; a zero pointer reads back as null.
			/// </summary>
			public static unsafe Il2CppSystem.Func<Il2CppSystem.Xml.Linq.XElement, Il2CppSystem.Xml.Linq.XName, Il2CppSystem.Xml.Linq.XElement> __9__3_0
			{
				get
				{
					IntPtr ptr;
					Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9__3_0, (void*)(&ptr));
					return (ptr != 0) ? Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppSystem.Func<Il2CppSystem.Xml.Linq.XElement, Il2CppSystem.Xml.Linq.XName, Il2CppSystem.Xml.Linq.XElement>>(ptr) : null;
				}
				set
				{
					Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9__3_0, (void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
				}
			}

			/// <summary>
			/// Calls the native method directly by its handle, not through a virtual lookup as
			/// GetValue does. Either argument may be null and is then passed as a zero pointer,
			/// while a zero result comes back as null.
			/// </summary>
			public unsafe Il2CppSystem.Xml.Linq.XElement _GetValue_b__3_0(Il2CppSystem.Xml.Linq.XElement e, Il2CppSystem.Xml.Linq.XName n)
			{
				Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				nint exc = default(nint);
				nint* args = stackalloc nint[2];
				*args = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(e);
				args[1] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(n);
				nint num = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__GetValue_b__3_0_Internal_XElement_XElement_XName_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);
				Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
				return (num != 0) ? Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppSystem.Xml.Linq.XElement>(num) : null;
			}

			static __c()
			{
				// The nested type is looked up by name under the outer class pointer, so that
				// pointer must already be set for this lookup to succeed.
				Il2CppInterop.Runtime.Il2CppClassPointerStore<XElementElementPropertyDescriptor.__c>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(Il2CppInterop.Runtime.Il2CppClassPointerStore<XElementElementPropertyDescriptor>.NativeClassPtr, "<>c");
				Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<XElementElementPropertyDescriptor.__c>.NativeClassPtr);
				NativeFieldInfoPtr___9 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<XElementElementPropertyDescriptor.__c>.NativeClassPtr, "<>9");
				NativeFieldInfoPtr___9__3_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<XElementElementPropertyDescriptor.__c>.NativeClassPtr, "<>9__3_0");
				NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<XElementElementPropertyDescriptor.__c>.NativeClassPtr, 100663606);
				NativeMethodInfoPtr__GetValue_b__3_0_Internal_XElement_XElement_XName_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<XElementElementPropertyDescriptor.__c>.NativeClassPtr, 100663607);
			}

			/// <summary>
			/// Wraps an existing native "&lt;&gt;c" object without running its constructor.
			/// </summary>
			public __c(IntPtr pointer) : base(pointer)
			{
			}
		}
	}
}
