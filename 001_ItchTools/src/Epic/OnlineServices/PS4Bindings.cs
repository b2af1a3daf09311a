/*
 * Managed wrapper for the native IL2CPP class PS4Bindings. On first use, the static constructor
 * finds and initializes the native class, then caches the native method handle for the internal
 * initialize call. Instances only wrap existing native objects.
 */
using System;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime;

namespace Epic.OnlineServices
{
	public abstract class PS4Bindings : Il2CppSystem.Object
	{
		private static readonly IntPtr NativeMethodInfoPtr_EOS_Initialize_Internal_Static_Result_byref_PS4InitializeOptionsInternal_0;

		static PS4Bindings()
		{
			Il2CppClassPointerStore<PS4Bindings>.NativeClassPtr = IL2CPP.GetIl2CppClass("Assembly-CSharp-firstpass.dll", "Epic.OnlineServices", "PS4Bindings");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PS4Bindings>.NativeClassPtr);
			// Looks up the method by its metadata token within the class pointer set above, so
			// this line must come after the class lookup.
			NativeMethodInfoPtr_EOS_Initialize_Internal_Static_Result_byref_PS4InitializeOptionsInternal_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PS4Bindings>.NativeClassPtr, 100667257);
		}

		public PS4Bindings(IntPtr pointer) : base(pointer)
		{
		}
	}
}
