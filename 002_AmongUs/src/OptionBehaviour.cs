using Il2CppInterop.Runtime;
using UnityEngine;

/// <summary>
/// Base of the game's option rows. GetInt is virtual on the native side, so it dispatches through
/// the object's own class.
/// </summary>
public class OptionBehaviour : MonoBehaviour
{
	private static readonly nint NativeMethodInfoPtr_GetInt_Public_Virtual_New_Int32_0;

	static OptionBehaviour()
	{
		Il2CppClassPointerStore<OptionBehaviour>.NativeClassPtr = IL2CPP.GetIl2CppClass("Assembly-CSharp.dll", "", "OptionBehaviour");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<OptionBehaviour>.NativeClassPtr);
		// No token is known for this method, so it is bound by name and signature.
		NativeMethodInfoPtr_GetInt_Public_Virtual_New_Int32_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<OptionBehaviour>.NativeClassPtr, false, "GetInt", "System.Int32");
	}

	public OptionBehaviour(nint pointer)
		: base(pointer)
	{
	}

	public virtual unsafe int GetInt()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint num = default(nint);
		nint obj = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetInt_Public_Virtual_New_Int32_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out num);
		Il2CppException.RaiseExceptionIfNecessary(num);
		return *(int*)IL2CPP.il2cpp_object_unbox(obj);
	}
}
