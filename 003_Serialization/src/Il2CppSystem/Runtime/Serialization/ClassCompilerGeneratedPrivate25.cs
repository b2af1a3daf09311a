using System;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Runtime;
using UnhollowerBaseLib.Attributes;
namespace Il2CppSystem.Runtime.Serialization
{
    [ObfuscatedName("<Module>")]
    public class ClassCompilerGeneratedPrivate25 : Il2CppObjectBase
    {
        static ClassCompilerGeneratedPrivate25()
        {
            // Resolves the native class by assembly file, empty namespace and name "<Module>"; the
            // stored pointer is what the Il2CppType lookup below reads, so it must be set before
            // any use.
            Il2CppClassPointerStore<ClassCompilerGeneratedPrivate25>.NativeClassPtr = UnhollowerBaseLib.IL2CPP.GetIl2CppClass("System.Runtime.Serialization.dll", "", "<Module>");
        }
        
        /// <summary>
        /// Wraps an existing native object pointer; no native object is created here.
        /// </summary>
        public ClassCompilerGeneratedPrivate25(IntPtr pointer) : base(pointer) {}
        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(UnhollowerBaseLib.IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<ClassCompilerGeneratedPrivate25>.NativeClassPtr));
    }
}
