/*
 * Binds a managed wrapper to the native IL2CPP class "<Module>" in
 * System.Runtime.Serialization.dll, so pointers to that class can be wrapped and its runtime type
 * looked up.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;
namespace Il2CppSystem.Runtime.Serialization
{
    [ObfuscatedName("<Module>")]
    public class ClassCompilerGeneratedPrivate25 : Il2CppObjectBase
    {
        static ClassCompilerGeneratedPrivate25()
        {
            // Runs once before first use and stores the class pointer that the Il2CppType property
            // reads.
            Il2CppClassPointerStore<ClassCompilerGeneratedPrivate25>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Runtime.Serialization.dll", "", "<Module>");
        }
        
        /// <summary>
        /// Wraps an existing native object pointer by passing it to the base class.
        /// </summary>
        public ClassCompilerGeneratedPrivate25(IntPtr pointer) : base(pointer) {}
        /// <summary>
        /// Builds the runtime type anew from the stored class pointer on each read.
        /// </summary>
        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<ClassCompilerGeneratedPrivate25>.NativeClassPtr));
    }
}
