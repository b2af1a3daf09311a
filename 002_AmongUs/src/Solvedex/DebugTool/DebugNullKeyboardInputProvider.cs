/*
 * Wraps a native IL2CPP class so managed code can create instances and call GetText through the
 * IL2CPP runtime. The static constructor resolves the class and method pointers once, before any
 * constructor or GetText call uses them; each call then invokes its pointer and rethrows a native
 * exception as a managed one.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem;

namespace Solvedex.DebugTool;

/// <summary>
/// Wraps an existing native object by pointer without running the native constructor.
/// </summary>
public class DebugNullKeyboardInputProvider(nint pointer) : Il2CppSystem.Object(pointer)
{
	private static readonly nint NativeMethodInfoPtr_GetText_Public_Virtual_Final_New_Void_String_Int32_Action_1_String_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	/// <summary>
	/// Allocation alone doesn't run the native constructor, so the .ctor method is invoked on the
	/// new object right after.
	/// </summary>
	public unsafe DebugNullKeyboardInputProvider()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DebugNullKeyboardInputProvider>.NativeClassPtr))
	{
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Hands the text, its length limit and the callback to the native method; the text goes as a
	/// native string and the length by address.
	/// </summary>
	public unsafe void GetText(string text, int length, Il2CppSystem.Action<string> callback)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		// Argument slots must follow the native parameter order; the int is passed by address, as
		// runtime_invoke expects for value types.
		nint* args = stackalloc nint[3];
		args[0] = IL2CPP.ManagedStringToIl2Cpp(text);
		args[1] = (nint)(&length);
		args[2] = IL2CPP.Il2CppObjectBaseToPtr(callback);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetText_Public_Virtual_Final_New_Void_String_Int32_Action_1_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static DebugNullKeyboardInputProvider()
	{
		Il2CppClassPointerStore<DebugNullKeyboardInputProvider>.NativeClassPtr = IL2CPP.GetIl2CppClass("Assembly-CSharp.dll", "Solvedex.DebugTool", "DebugNullKeyboardInputProvider");
		// Initializes the native class before its method pointers are looked up.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DebugNullKeyboardInputProvider>.NativeClassPtr);
		// Methods are found by metadata token rather than by name.
		NativeMethodInfoPtr_GetText_Public_Virtual_Final_New_Void_String_Int32_Action_1_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DebugNullKeyboardInputProvider>.NativeClassPtr, 100679480);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DebugNullKeyboardInputProvider>.NativeClassPtr, 100679481);
	}
}
