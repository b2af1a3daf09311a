/*
 * Wraps the native "<Module>" class of System.Runtime.Serialization.dll as a managed proxy; the
 * static constructor looks up its class pointer once, and the Il2CppType property reads that
 * stored pointer.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

[ObfuscatedName("<Module>")]
public class ClassCompilerGeneratedPrivate24 : Il2CppObjectBase
{
    static ClassCompilerGeneratedPrivate24()
    {
        Il2CppClassPointerStore<ClassCompilerGeneratedPrivate24>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Runtime.Serialization.dll", "", "<Module>");
    }

    /// <summary>
    /// Wraps an existing native object pointer handed to the base class; no native object is
    /// created here.
    /// </summary>
    public ClassCompilerGeneratedPrivate24(IntPtr pointer) : base(pointer)
    {
    }
    
    [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
    public static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<ClassCompilerGeneratedPrivate24>.NativeClassPtr));
}
