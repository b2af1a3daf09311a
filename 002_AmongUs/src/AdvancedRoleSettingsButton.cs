/*
 * Exposes a native game object to managed code through handles the static constructor resolves
 * once: the native class, its Type and Tab fields, and its constructor. Every member then works on
 * the wrapped native instance. Type is read and written in place at the field's offset from the
 * object pointer. Tab goes through the object pool on reads and through a write barrier on writes.
 */
using System;
using UnityEngine;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using AmongUs.GameOptions;

[Serializable]
public class AdvancedRoleSettingsButton : Il2CppSystem.Object
{
	private static readonly nint NativeFieldInfoPtr_Type;

	private static readonly nint NativeFieldInfoPtr_Tab;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	/// <summary>
	/// Allocates a fresh native object, then runs its native constructor on it; a native exception
	/// reported through num is rethrown as a managed one.
	/// </summary>
	public unsafe AdvancedRoleSettingsButton()
		: base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AdvancedRoleSettingsButton>.NativeClassPtr))
	{
		nint num = default(nint);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out num);
		Il2CppException.RaiseExceptionIfNecessary(num);
	}

	static AdvancedRoleSettingsButton()
	{
		// The class has to be resolved and initialised first, because every field and method
		// lookup below is keyed on its pointer.
		Il2CppClassPointerStore<AdvancedRoleSettingsButton>.NativeClassPtr = IL2CPP.GetIl2CppClass("Assembly-CSharp.dll", "", "AdvancedRoleSettingsButton");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AdvancedRoleSettingsButton>.NativeClassPtr);
		NativeFieldInfoPtr_Type = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AdvancedRoleSettingsButton>.NativeClassPtr, "Type");
		NativeFieldInfoPtr_Tab = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AdvancedRoleSettingsButton>.NativeClassPtr, "Tab");
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AdvancedRoleSettingsButton>.NativeClassPtr, 100670490);
	}

	/// <summary>
	/// Wraps an existing native object at pointer, with no allocation and no constructor call.
	/// </summary>
	public AdvancedRoleSettingsButton(nint pointer)
		: base(pointer)
	{
	}

	public unsafe RoleTypes Type
	{
		get
		{
			return *(RoleTypes*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Type));
		}
		set
		{
			*(RoleTypes*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Type)) = value;
		}
	}

	public unsafe GameObject Tab
	{
		get
		{
			nint value = *(nint*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Tab));
			// A stored zero comes back as null; any other pointer is handed to the object pool to
			// get its managed wrapper.
			return (value != 0) ? Il2CppObjectPool.Get<GameObject>(value) : null;
		}
		set
		{
			nint num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.FieldWriteWbarrierStub(num, num + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Tab), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}
}
