/*
 * Exposes a native option control that holds two TextMeshPro labels, a list of string-and-integer
 * pairs, and two integers, Selected and oldValue. The static constructor resolves the native
 * class, five field handles and six method handles once. Each wrapper method then forwards to its
 * native counterpart on the wrapped instance and rethrows any native exception. Each property
 * reads or writes at the field's offset from the object pointer. Object-valued fields come back
 * through the object pool and are stored with a write barrier, while the two integers are accessed
 * directly in memory.
 */
using System;
using TMPro;
using UnityEngine;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

public class KeyValueOption : OptionBehaviour
{
	private static readonly nint NativeFieldInfoPtr_TitleText;

	private static readonly nint NativeFieldInfoPtr_ValueText;

	private static readonly nint NativeFieldInfoPtr_Values;

	private static readonly nint NativeFieldInfoPtr_Selected;

	private static readonly nint NativeFieldInfoPtr_oldValue;

	private static readonly nint NativeMethodInfoPtr_OnEnable_Public_Void_0;

	private static readonly nint NativeMethodInfoPtr_FixedUpdate_Private_Void_0;

	private static readonly nint NativeMethodInfoPtr_Increase_Public_Void_0;

	private static readonly nint NativeMethodInfoPtr_Decrease_Public_Void_0;

	private static readonly nint NativeMethodInfoPtr_GetInt_Public_Virtual_Int32_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	public unsafe void OnEnable()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint num = default(nint);
		// Passes no arguments; if the native call reports an exception in num, the next line
		// raises it as a managed exception.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnEnable_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out num);
		Il2CppException.RaiseExceptionIfNecessary(num);
	}

	public unsafe void FixedUpdate()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint num = default(nint);
		// The native handle is registered as private, yet this wrapper is public and calls it
		// directly on the instance.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_FixedUpdate_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out num);
		Il2CppException.RaiseExceptionIfNecessary(num);
	}

	public unsafe void Increase()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint num = default(nint);
		// Only forwards the call; the wrapper itself reads and writes no field here.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Increase_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out num);
		Il2CppException.RaiseExceptionIfNecessary(num);
	}

	public unsafe void Decrease()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint num = default(nint);
		// Same forwarding as Increase, with the Decrease handle.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Decrease_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out num);
		Il2CppException.RaiseExceptionIfNecessary(num);
	}

	public override unsafe int GetInt()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint num = default(nint);
		// Resolves the override for the object's runtime class before invoking, so a subclass's
		// native GetInt runs rather than this class's own.
		nint obj = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetInt_Public_Virtual_Int32_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out num);
		Il2CppException.RaiseExceptionIfNecessary(num);
		// The native call returns a boxed integer; unboxing yields a pointer to its data, which is
		// read as an int, so a boxed 3 comes back as 3.
		return *(int*)IL2CPP.il2cpp_object_unbox(obj);
	}

	public unsafe KeyValueOption()
		: base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<KeyValueOption>.NativeClassPtr))
	{
		nint num = default(nint);
		// Runs the native constructor on the object allocated in the base call; a failure there is
		// rethrown just below.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out num);
		Il2CppException.RaiseExceptionIfNecessary(num);
	}

	static KeyValueOption()
	{
		// Fields are looked up by name and methods by metadata token, all against this class
		// pointer, so this line and the class initialisation must come first.
		Il2CppClassPointerStore<KeyValueOption>.NativeClassPtr = IL2CPP.GetIl2CppClass("Assembly-CSharp.dll", "", "KeyValueOption");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<KeyValueOption>.NativeClassPtr);
		NativeFieldInfoPtr_TitleText = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<KeyValueOption>.NativeClassPtr, "TitleText");
		NativeFieldInfoPtr_ValueText = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<KeyValueOption>.NativeClassPtr, "ValueText");
		NativeFieldInfoPtr_Values = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<KeyValueOption>.NativeClassPtr, "Values");
		NativeFieldInfoPtr_Selected = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<KeyValueOption>.NativeClassPtr, "Selected");
		NativeFieldInfoPtr_oldValue = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<KeyValueOption>.NativeClassPtr, "oldValue");
		NativeMethodInfoPtr_OnEnable_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<KeyValueOption>.NativeClassPtr, 100672514);
		NativeMethodInfoPtr_FixedUpdate_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<KeyValueOption>.NativeClassPtr, 100672515);
		NativeMethodInfoPtr_Increase_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<KeyValueOption>.NativeClassPtr, 100672516);
		NativeMethodInfoPtr_Decrease_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<KeyValueOption>.NativeClassPtr, 100672517);
		NativeMethodInfoPtr_GetInt_Public_Virtual_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<KeyValueOption>.NativeClassPtr, 100672518);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<KeyValueOption>.NativeClassPtr, 100672519);
	}

	/// <summary>
	/// Wraps an existing native instance at pointer without allocating or constructing anything.
	/// </summary>
	public KeyValueOption(nint pointer)
		: base(pointer)
	{
	}

	public unsafe TextMeshPro TitleText
	{
		get
		{
			// The offset is fetched on each access and added to this object's base pointer; a
			// stored zero means the native field holds no object.
			nint value = *(nint*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_TitleText));
			return (value != 0) ? Il2CppObjectPool.Get<TextMeshPro>(value) : null;
		}
		set
		{
			nint num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Writing through the write barrier stub lets the native garbage collector track the
			// new reference, instead of a plain pointer store.
			IL2CPP.FieldWriteWbarrierStub(num, num + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_TitleText), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe TextMeshPro ValueText
	{
		get
		{
			nint value = *(nint*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_ValueText));
			return (value != 0) ? Il2CppObjectPool.Get<TextMeshPro>(value) : null;
		}
		set
		{
			nint num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.FieldWriteWbarrierStub(num, num + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_ValueText), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe Il2CppSystem.Collections.Generic.List<Il2CppSystem.Collections.Generic.KeyValuePair<string, int>> Values
	{
		get
		{
			nint value = *(nint*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Values));
			// A zero field yields null, so callers need a null check before iterating the pairs.
			return (value != 0) ? Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<Il2CppSystem.Collections.Generic.KeyValuePair<string, int>>>(value) : null;
		}
		set
		{
			nint num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.FieldWriteWbarrierStub(num, num + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Values), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe int Selected
	{
		get
		{
			// Unlike the reference fields, this integer is read and written in place, with no pool
			// lookup or write barrier.
			return *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Selected));
		}
		set
		{
			*(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Selected)) = value;
		}
	}

	public unsafe int oldValue
	{
		get
		{
			// Accessed the same way as Selected, at its own field offset.
			return *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_oldValue));
		}
		set
		{
			*(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_oldValue)) = value;
		}
	}
}
