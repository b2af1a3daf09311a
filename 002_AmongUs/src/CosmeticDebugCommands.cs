/*
 * Wraps a native IL2CPP class so managed code can call its static AddCommands method; the static
 * constructor looks up the class and method handles once, and each call reuses them.
 */
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

public abstract class CosmeticDebugCommands : Il2CppSystem.Object
{
    private static readonly nint NativeMethodInfoPtr_AddCommands_Public_Static_Void_0;

    /// <summary>
    /// Runs before the type is first used, so the method handle is set before AddCommands invokes
    /// it.
    /// </summary>
    static unsafe CosmeticDebugCommands()
    {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<CosmeticDebugCommands>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Assembly-CSharp.dll", "", "CosmeticDebugCommands");
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<CosmeticDebugCommands>.NativeClassPtr);
        NativeMethodInfoPtr_AddCommands_Public_Static_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<CosmeticDebugCommands>.NativeClassPtr, 100665387);
    }

    /// <summary>
    /// Wraps an existing native object given by its pointer.
    /// </summary>
    public CosmeticDebugCommands(nint pointer) : base(pointer)
    {
    }

    public static unsafe void AddCommands()
    {
        nint exception;
        // The method is static, so no instance and no arguments are passed.
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_AddCommands_Public_Static_Void_0, nint.Zero, null, out exception);
        // Turns any native exception reported by the invoke into a managed throw.
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
    }
}
