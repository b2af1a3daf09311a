using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

namespace AmongUs.AnimationTestScene;

public class AnimationTestScenePanelEditorVisibilityHelper : MonoBehaviour
{
	private static readonly nint NativeFieldInfoPtr_root;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	public unsafe GameObject root
	{
		get
		{
			// The field's address is the object's address plus the field's native offset, which is
			// fetched again on every access.
			nint fieldAddress = nint.Add(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_root));
			nint value = *(nint*)fieldAddress;
			// A zero pointer means the field is unset and gives null; any other value is wrapped
			// through the object pool.
			return value == 0 ? null : Il2CppObjectPool.Get<GameObject>(value);
		}
		set
		{
			nint pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The store goes through the write-barrier stub, and a null value is stored as zero.
			IL2CPP.FieldWriteWbarrierStub(pointer, nint.Add(pointer, (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_root)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe AnimationTestScenePanelEditorVisibilityHelper()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AnimationTestScenePanelEditorVisibilityHelper>.NativeClassPtr))
	{
		// This runs the native constructor on the object the chained constructor allocated, and
		// any native exception is rethrown in managed code.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out nint exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	/// <summary>
	/// The class pointer is set and the class initialised before the field and method lookups
	/// below, which search that class.
	/// </summary>
	static AnimationTestScenePanelEditorVisibilityHelper()
	{
		Il2CppClassPointerStore<AnimationTestScenePanelEditorVisibilityHelper>.NativeClassPtr = IL2CPP.GetIl2CppClass("Assembly-CSharp.dll", "AmongUs.AnimationTestScene", "AnimationTestScenePanelEditorVisibilityHelper");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AnimationTestScenePanelEditorVisibilityHelper>.NativeClassPtr);
		NativeFieldInfoPtr_root = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimationTestScenePanelEditorVisibilityHelper>.NativeClassPtr, "root");
		// The method is bound by metadata token, so the number must match the loaded assembly.
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationTestScenePanelEditorVisibilityHelper>.NativeClassPtr, 100679093);
	}

	public AnimationTestScenePanelEditorVisibilityHelper(nint pointer)
		: base(pointer)
	{
	}
}
