// The stand-in's own registration API: the example and the tests play the game's native side
// through it (method bodies, overrides, class initializers, boxed values, raised exceptions, calls
// into delegates). It holds no behaviour of the project's classes.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace StandIn;

/// <summary>A native method body: the instance (zero for a static method) and the argument pointers.</summary>
public unsafe delegate IntPtr Body(IntPtr self, IntPtr* args);

public sealed class NativeRaise(IntPtr exception) : Exception("native exception")
{
    public IntPtr Exception { get; } = exception;
}

public static unsafe class Native
{
    private static readonly Dictionary<IntPtr, Func<IntPtr[], IntPtr>> Targets = new();

    public static void On(IntPtr klass, int token, Body body) => IL2CPP.SetBody(IL2CPP.GetIl2CppMethodByToken(klass, token), body);

    public static void On(IntPtr method, Body body) => IL2CPP.SetBody(method, body);

    /// <summary>What il2cpp_object_get_virtual_method gives for method on an object of klass.</summary>
    public static void Override(IntPtr klass, IntPtr method, Body body) => IL2CPP.SetOverride(klass, method, body);

    public static void OnClassInit(IntPtr klass, Action init) => IL2CPP.SetClassInit(klass, init);

    public static IntPtr Box<T>(T value) where T : unmanaged
    {
        var box = IL2CPP.Alloc(Il2CppClassPointerStore<T>.NativeClassPtr, IL2CPP.Header + sizeof(T));
        *(T*)IL2CPP.il2cpp_object_unbox(box) = value;
        return box;
    }

    /// <summary>Thrown from a body, it comes back to the caller as this native exception object.</summary>
    public static NativeRaise Raise(IntPtr exception) => new(exception);

    /// <summary>The field of a native object, as the native side reads and writes it.</summary>
    public static ref T Field<T>(IntPtr obj, IntPtr klass, string name) where T : unmanaged
        => ref Unsafe.AsRef<T>((void*)(obj + (int)IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(klass, name))));

    /// <summary>The native side calls a delegate object with native argument pointers.</summary>
    public static IntPtr Call(IntPtr del, params IntPtr[] args) => Targets[del](args);

    internal static IntPtr Delegate(IntPtr klass, Func<IntPtr[], IntPtr> target)
    {
        var del = IL2CPP.il2cpp_object_new(klass);
        Targets[del] = target;
        return del;
    }

    internal static T Managed<T>(IntPtr native)
        => typeof(T) == typeof(string) ? (T)(object)IL2CPP.Il2CppStringToManaged(native) : (T)Il2CppObjectPool.Get(typeof(T), native);

    internal static IntPtr ToNative(object value)
        => value is string s ? IL2CPP.ManagedStringToIl2Cpp(s) : IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)value);
}
