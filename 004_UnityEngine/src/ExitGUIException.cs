/*
 * Lets managed code create and hold instances of a native IL2CPP exception class. The static
 * constructor resolves the native class and its string constructor once. The message constructor
 * then allocates a native object and runs that native constructor on it.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace UnityEngine
{
    public sealed class ExitGUIException : Il2CppSystem.Exception
    {
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Internal_Void_String_0;
        
        public unsafe ExitGUIException(string message) : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<ExitGUIException>.NativeClassPtr))
        {
            IntPtr exc = default;
            var __args = stackalloc IntPtr[1];
            // The message is converted to a native string and passed as the only argument.
            __args[0] = Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(message);
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Internal_Void_String_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args, out exc);
            // Any exception the native constructor raised is rethrown on the managed side.
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }
        
        static ExitGUIException()
        {
            Il2CppInterop.Runtime.Il2CppClassPointerStore<UnityEngine.ExitGUIException>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("UnityEngine.IMGUIModule.dll", "UnityEngine", "ExitGUIException");
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<UnityEngine.ExitGUIException>.NativeClassPtr);
            // The lookup is by metadata token within the class pointer resolved above, so that
            // pointer must be set first.
            UnityEngine.ExitGUIException.NativeMethodInfoPtr__ctor_Internal_Void_String_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<UnityEngine.ExitGUIException>.NativeClassPtr, 100663634);
        }
        
        /// <summary>
        /// Wraps an existing native object without running any native constructor.
        /// </summary>
        public ExitGUIException(System.IntPtr pointer) : base(pointer)
        {
        }
    }
}
