// Stand-in for the Il2CppInterop runtime library's types that the parts call; not the real one.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Runtime
{
    public static class Il2CppClassPointerStore<T>
    {
        public static IntPtr NativeClassPtr;

        /// <summary>
        /// A proxy binds its class in its own static constructor. What none binds is a class of the
        /// runtime's own library (string, int, bool), or a managed class the runtime takes in by name.
        /// </summary>
        static Il2CppClassPointerStore()
        {
            var type = typeof(T);
            RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            if (NativeClassPtr == IntPtr.Zero)
                NativeClassPtr = IL2CPP.GetIl2CppClass(type.Namespace == "System" ? "mscorlib.dll" : type.Assembly.GetName().Name + ".dll", type.Namespace ?? "", type.Name);
        }
    }

    public class Il2CppException : Exception
    {
        public Il2CppException(IntPtr exception) : base(IL2CPP.DescribeException(exception))
        {
        }

        public static void RaiseExceptionIfNecessary(IntPtr returnedException)
        {
            if (returnedException != IntPtr.Zero)
                throw new Il2CppException(returnedException);
        }
    }
}

namespace Il2CppInterop.Runtime.InteropTypes
{
    public class Il2CppObjectBase
    {
        public Il2CppObjectBase(IntPtr pointer)
        {
            // This stub keeps only the raw pointer. Il2CppInterop's wrapper instead holds a GC
            // handle on the native object, so the collector cannot free that object while the
            // wrapper lives.
            Pointer = pointer;
            Runtime.Il2CppObjectPool.Remember(this);
        }

        public IntPtr Pointer { get; }
    }
}

namespace Il2CppInterop.Runtime.Runtime
{
    /// <summary>One managed wrapper per native pointer.</summary>
    public static class Il2CppObjectPool
    {
        private static readonly Dictionary<IntPtr, Il2CppObjectBase> Wrappers = new();

        internal static void Remember(Il2CppObjectBase wrapper) => Wrappers[wrapper.Pointer] = wrapper;

        public static T Get<T>(IntPtr ptr) where T : Il2CppObjectBase => (T)Get(typeof(T), ptr);

        internal static object Get(Type type, IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
                return null;
            return Wrappers.TryGetValue(ptr, out var wrapper) && type.IsInstanceOfType(wrapper) ? wrapper : Activator.CreateInstance(type, ptr);
        }
    }
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
    public class Il2CppStringArray : Il2CppObjectBase
    {
        public Il2CppStringArray(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class Il2CppReferenceArray<T> : Il2CppObjectBase where T : Il2CppObjectBase
    {
        public Il2CppReferenceArray(IntPtr pointer) : base(pointer)
        {
        }

        public unsafe Il2CppReferenceArray(T[] arr) : base(IL2CPP.il2cpp_array_new(Il2CppClassPointerStore<T>.NativeClassPtr, (ulong)arr.Length))
        {
            for (var i = 0; i < arr.Length; i++)
                ((IntPtr*)(Pointer + IL2CPP.ArrayData))[i] = IL2CPP.Il2CppObjectBaseToPtr(arr[i]);
        }
    }
}

namespace Il2CppInterop.Common.Attributes
{
    [AttributeUsage(AttributeTargets.All)]
    public class ObfuscatedNameAttribute(string obfuscatedName) : Attribute
    {
        public string ObfuscatedName { get; } = obfuscatedName;
    }
}
