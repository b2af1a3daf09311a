/*
 * Calls a native IL2CPP static Format method: the static constructor resolves the class and method
 * pointers once, and each call marshals both arguments, invokes the method natively, rethrows any
 * native exception and converts the result string.
 */
using System;
using Il2CppInterop.Runtime;

namespace Il2CppSystem.Numerics;

public abstract class SR : Il2CppSystem.Object {
    private static readonly IntPtr NativeMethodInfoPtr_Format_Internal_Static_String_String_Object_0;
    public unsafe static string Format(string resourceFormat, Il2CppSystem.Object p1) {
        IntPtr intPtr = default(IntPtr);
        IntPtr* ptr = stackalloc nint[2];
        *ptr = IL2CPP.ManagedStringToIl2Cpp(resourceFormat);
        ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(p1);
        // Static call, so no instance pointer is passed; intPtr receives any native exception.
        IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Format_Internal_Static_String_String_Object_0, IntPtr.Zero, (void**)ptr, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
        return IL2CPP.Il2CppStringToManaged(intPtr2);
    }
    public SR(IntPtr pointer)
        : base(pointer) {
    }
    static SR() {
        Il2CppClassPointerStore<SR>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Numerics.dll", "", "SR");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SR>.NativeClassPtr);
        // Runs after the class lookup because the method is resolved by token on that class
        // pointer.
        NativeMethodInfoPtr_Format_Internal_Static_String_String_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SR>.NativeClassPtr, 100663297);
    }
}
