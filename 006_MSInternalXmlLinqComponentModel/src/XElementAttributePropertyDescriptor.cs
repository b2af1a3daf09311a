/*
 * Wraps a native XElementAttributePropertyDescriptor object from System.Xml.Linq.dll so that
 * managed code can call its methods and reach its fields through the IL2CPP runtime. The static
 * constructor resolves the native class once, initializes it, and caches field and method handles,
 * and every member below depends on those handles. Each method packs its arguments into a pointer
 * array, finds the right native method, invokes it, rethrows any native exception and wraps the
 * returned pointer. The properties read and write native fields at runtime offsets. The nested __c
 * type wraps the nested native type "<>c" in the same way.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;

namespace MS.Internal.Xml.Linq.ComponentModel;

/// <summary>
/// The parameterless constructor creates a new native object, and the IntPtr constructor wraps one
/// that already exists.
/// </summary>
public class XElementAttributePropertyDescriptor : XPropertyDescriptor<Il2CppSystem.Xml.Linq.XElement, Il2CppSystem.Object>
{
	/// <summary>
	/// Field handles are looked up by name, and their byte offsets are read again on every property
	/// access.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr_value;
	private static readonly nint NativeFieldInfoPtr_changeState;
	/// <summary>
	/// Method handles are looked up by metadata token in the static constructor and passed to
	/// il2cpp_runtime_invoke.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
	private static readonly nint NativeMethodInfoPtr_GetValue_Public_Virtual_Object_Object_0;
	private static readonly nint NativeMethodInfoPtr_OnChanged_Protected_Virtual_Void_Object_XObjectChangeEventArgs_0;
	private static readonly nint NativeMethodInfoPtr_OnChanging_Protected_Virtual_Void_Object_XObjectChangeEventArgs_0;

	// Constructors
	public unsafe XElementAttributePropertyDescriptor() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<XElementAttributePropertyDescriptor>.NativeClassPtr))
	{
		// this(...) has already allocated the native object, so this call runs its native
		// constructor. Without it the native fields stay zeroed.
		IntPtr exc = default;
		_ = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	// Methods
	// Implemented from XPropertyDescriptor
	public override unsafe Il2CppSystem.Object GetValue(Il2CppSystem.Object component)
	{
		// The result is discarded; the call only checks early that this wraps a native pointer.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr* arguments = stackalloc IntPtr[1];
		arguments[0] = IL2CPP.Il2CppObjectBaseToPtr(component);
		IntPtr exc = default;
		// The method is resolved on the object's runtime class, so a native override of GetValue
		// runs instead of the base handle.
		var il2cppMethod = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetValue_Public_Virtual_Object_Object_0);
		var ptr = IL2CPP.il2cpp_runtime_invoke(il2cppMethod, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// A zero return maps to null; any other pointer becomes a managed wrapper taken from the
		// object pool.
		return ptr == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(ptr);
	}

	// Implemented from XPropertyDescriptor
	public override unsafe void OnChanged(Il2CppSystem.Object sender, Il2CppSystem.Xml.Linq.XObjectChangeEventArgs args)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		// The slots must follow the native parameter order, sender first and args second.
		IntPtr* arguments = stackalloc IntPtr[2];
		arguments[0] = IL2CPP.Il2CppObjectBaseToPtr(sender);
		arguments[1] = IL2CPP.Il2CppObjectBaseToPtr(args);
		IntPtr exc = default;
		// The virtual lookup works as in GetValue, so an override in a native subclass is the one
		// invoked.
		var il2cppMethod = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnChanged_Protected_Virtual_Void_Object_XObjectChangeEventArgs_0);
		_ = IL2CPP.il2cpp_runtime_invoke(il2cppMethod, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	// Implemented from XPropertyDescriptor
	public override unsafe void OnChanging(Il2CppSystem.Object sender, Il2CppSystem.Xml.Linq.XObjectChangeEventArgs args)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr* arguments = stackalloc IntPtr[2];
		arguments[0] = IL2CPP.Il2CppObjectBaseToPtr(sender);
		arguments[1] = IL2CPP.Il2CppObjectBaseToPtr(args);
		IntPtr exc = default;
		// This is the same path as OnChanged but with the OnChanging handle, so the two calls
		// reach different native methods.
		var il2cppMethod = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnChanging_Protected_Virtual_Void_Object_XObjectChangeEventArgs_0);
		_ = IL2CPP.il2cpp_runtime_invoke(il2cppMethod, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static XElementAttributePropertyDescriptor()
	{
		// The class pointer must be stored first, because the class init call and every field and
		// method lookup below read it.
		Il2CppClassPointerStore<XElementAttributePropertyDescriptor>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.Linq.dll", "MS.Internal.Xml.Linq.ComponentModel", "XElementAttributePropertyDescriptor");
		// Runs the native class's static initialization before any of its fields or methods are
		// used.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<XElementAttributePropertyDescriptor>.NativeClassPtr);
		NativeFieldInfoPtr_value = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<XElementAttributePropertyDescriptor>.NativeClassPtr, "value");
		NativeFieldInfoPtr_changeState = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<XElementAttributePropertyDescriptor>.NativeClassPtr, "changeState");
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XElementAttributePropertyDescriptor>.NativeClassPtr, 100663587);
		NativeMethodInfoPtr_GetValue_Public_Virtual_Object_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XElementAttributePropertyDescriptor>.NativeClassPtr, 100663588);
		NativeMethodInfoPtr_OnChanged_Protected_Virtual_Void_Object_XObjectChangeEventArgs_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XElementAttributePropertyDescriptor>.NativeClassPtr, 100663589);
		NativeMethodInfoPtr_OnChanging_Protected_Virtual_Void_Object_XObjectChangeEventArgs_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XElementAttributePropertyDescriptor>.NativeClassPtr, 100663590);
	}

	/// <summary>
	/// This constructor adds no logic; the parameterless constructor chains to it with a fresh
	/// allocation, and other code can use it to wrap an existing pointer.
	/// </summary>
	public XElementAttributePropertyDescriptor(IntPtr pointer) : base(pointer)
	{
	}

	// Properties
	public unsafe XDeferredSingleton<Il2CppSystem.Xml.Linq.XAttribute> value
	{
		get
		{
			// The pointer-sized slot at the object address plus the field offset holds a reference
			// to the XDeferredSingleton object.
			var ptr = *(IntPtr*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_value));
			return ptr == IntPtr.Zero ? null : Il2CppObjectPool.Get<XDeferredSingleton<Il2CppSystem.Xml.Linq.XAttribute>>(ptr);
		}
		// A reference is stored through the write-barrier stub so the garbage collector sees the
		// new reference. The value-type field changeState is written directly instead.
		set => IL2CPP.FieldWriteWbarrierStub(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_value), IL2CPP.Il2CppObjectBaseToPtr(value));
	}

	public unsafe Il2CppSystem.Xml.Linq.XObjectChange changeState
	{
		// changeState is an XObjectChange stored inline, so it is read and written in place with
		// no wrapping or barrier.
		get => *(Il2CppSystem.Xml.Linq.XObjectChange*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_changeState));
		set => *(Il2CppSystem.Xml.Linq.XObjectChange*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_changeState)) = value;
	}

	// Nested types

	[Serializable]
	[Il2CppInterop.Common.Attributes.ObfuscatedName("MS.Internal.Xml.Linq.ComponentModel.XElementAttributePropertyDescriptor/<>c")]
	public sealed class __c : Il2CppSystem.Object
	{
		/// <summary>
		/// The handles for the nested type are filled in by its own static constructor below.
		/// </summary>
		private static readonly nint NativeFieldInfoPtr___9;

		// Methods
		public unsafe Il2CppSystem.Xml.Linq.XAttribute _GetValue_b__3_0(Il2CppSystem.Xml.Linq.XElement e, Il2CppSystem.Xml.Linq.XName n)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr* arguments = stackalloc IntPtr[2];
			arguments[0] = IL2CPP.Il2CppObjectBaseToPtr(e);
			arguments[1] = IL2CPP.Il2CppObjectBaseToPtr(n);
			IntPtr exc = default;
			// The cached handle is invoked directly, with no virtual lookup, unlike the outer
			// class's methods.
			var il2cppMethod = NativeMethodInfoPtr__GetValue_b__3_0_Internal_XAttribute_XElement_XName_0;
			var ptr = IL2CPP.il2cpp_runtime_invoke(il2cppMethod, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The call takes an XElement and an XName and returns an XAttribute wrapper, or null
			// for a zero pointer.
			return ptr == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Xml.Linq.XAttribute>(ptr);
		}

		// Fields
		private static readonly nint NativeFieldInfoPtr___9__3_0;
		private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
		/// <summary>
		/// The signature matches the Func stored in __9__3_0.
		/// </summary>
		private static readonly nint NativeMethodInfoPtr__GetValue_b__3_0_Internal_XAttribute_XElement_XName_0;

		// Constructors
		static __c()
		{
			// The nested type is found through the outer class's pointer, so that pointer must
			// already be set.
			Il2CppClassPointerStore<XElementAttributePropertyDescriptor.__c>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<XElementAttributePropertyDescriptor>.NativeClassPtr, "<>c");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<XElementAttributePropertyDescriptor.__c>.NativeClassPtr);
			NativeFieldInfoPtr___9 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<XElementAttributePropertyDescriptor.__c>.NativeClassPtr, "<>9");
			NativeFieldInfoPtr___9__3_0 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<XElementAttributePropertyDescriptor.__c>.NativeClassPtr, "<>9__3_0");
			// The constructor and method tokens are read from the nested class, not from the outer
			// one.
			NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XElementAttributePropertyDescriptor.__c>.NativeClassPtr, 100663592);
			NativeMethodInfoPtr__GetValue_b__3_0_Internal_XAttribute_XElement_XName_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XElementAttributePropertyDescriptor.__c>.NativeClassPtr, 100663593);
		}

		public unsafe __c() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<XElementAttributePropertyDescriptor.__c>.NativeClassPtr))
		{
			IntPtr exc = default;
			// The native constructor runs on the object allocated by this(...), as in the outer
			// class.
			_ = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		public __c(IntPtr pointer) : base(pointer)
		{
		}

		// Properties
		public static unsafe XElementAttributePropertyDescriptor.__c __9
		{
			get
			{
				IntPtr ptr;
				// The static field's value is copied into the local pointer, because static fields
				// have no per-object offset.
				IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9, &ptr);
				return ptr == IntPtr.Zero ? null : Il2CppObjectPool.Get<XElementAttributePropertyDescriptor.__c>(ptr);
			}
			// A static store goes through il2cpp_field_static_set_value, and a null value is
			// passed as its pointer form.
			set => IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9, (void*) IL2CPP.Il2CppObjectBaseToPtr(value));
		}

		/// <summary>
		/// This holds a Func from XElement and XName to XAttribute, and it is read and written like
		/// __9.
		/// </summary>
		public static unsafe Il2CppSystem.Func<Il2CppSystem.Xml.Linq.XElement, Il2CppSystem.Xml.Linq.XName, Il2CppSystem.Xml.Linq.XAttribute> __9__3_0
		{
			get
			{
				IntPtr ptr;
				IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9__3_0, &ptr);
				return ptr == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Func<Il2CppSystem.Xml.Linq.XElement, Il2CppSystem.Xml.Linq.XName, Il2CppSystem.Xml.Linq.XAttribute>>(ptr);
			}
			set => IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9__3_0, (void*) IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}
}
