// Stand-in proxies of the class library's System types that the parts use, in the parts' proxy
// style, with only the members the parts call; the runtime under them is the stand-in in
// ../Il2CppInterop.
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using StandIn;

namespace Il2CppSystem
{
    public class Object : Il2CppObjectBase
    {
        static Object()
        {
            Il2CppClassPointerStore<Object>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Object");
        }

        public Object(IntPtr pointer) : base(pointer)
        {
        }

        public Object() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Object>.NativeClassPtr))
        {
        }
    }

    public struct RuntimeTypeHandle
    {
        public IntPtr value;
    }

    public class Type : Object
    {
        static Type()
        {
            Il2CppClassPointerStore<Type>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Type");
        }

        public Type(IntPtr pointer) : base(pointer)
        {
        }

        public static Type internal_from_handle(IntPtr handle)
        {
            var type = IL2CPP.il2cpp_type_get_object(handle);
            return type == IntPtr.Zero ? null : Il2CppObjectPool.Get<Type>(type);
        }

        public unsafe Type MakeGenericType(Il2CppReferenceArray<Type> typeArguments)
        {
            var elements = (IntPtr*)(typeArguments.Pointer + IL2CPP.ArrayData);
            var arguments = new IntPtr[*(long*)(typeArguments.Pointer + IL2CPP.ArrayLength)];
            for (var i = 0; i < arguments.Length; i++)
                arguments[i] = IL2CPP.il2cpp_class_from_system_type(elements[i]);
            var generic = IL2CPP.MakeGenericClass(IL2CPP.il2cpp_class_from_system_type(Pointer), arguments);
            return internal_from_handle(IL2CPP.il2cpp_class_get_type(generic));
        }

        public RuntimeTypeHandle TypeHandle => new() { value = IL2CPP.il2cpp_class_get_type(IL2CPP.il2cpp_class_from_system_type(Pointer)) };

        /// <summary>The class of a generic definition of this library closed over the given arguments.</summary>
        internal static IntPtr Close(string namespaze, string name, params IntPtr[] arguments)
            => IL2CPP.MakeGenericClass(IL2CPP.GetIl2CppClass("mscorlib.dll", namespaze, name), arguments);
    }

    public class Exception : Object
    {
        static Exception()
        {
            Il2CppClassPointerStore<Exception>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Exception");
        }

        public Exception(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class Attribute : Object
    {
        static Attribute()
        {
            Il2CppClassPointerStore<Attribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Attribute");
        }

        public Attribute(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class MulticastDelegate : Object
    {
        static MulticastDelegate()
        {
            Il2CppClassPointerStore<MulticastDelegate>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "MulticastDelegate");
        }

        public MulticastDelegate(IntPtr pointer) : base(pointer)
        {
        }
    }

    /// <summary>Made from a managed delegate, a native delegate object that the native side can call.</summary>
    public sealed class Action<T> : MulticastDelegate
    {
        static Action()
        {
            Il2CppClassPointerStore<Action<T>>.NativeClassPtr = Type.Close("System", "Action`1", Il2CppClassPointerStore<T>.NativeClassPtr);
        }

        public Action(IntPtr pointer) : base(pointer)
        {
        }

        public static implicit operator Action<T>(System.Action<T> action) => action == null ? null
            : new Action<T>(Native.Delegate(Il2CppClassPointerStore<Action<T>>.NativeClassPtr, args =>
            {
                action(Native.Managed<T>(args[0]));
                return IntPtr.Zero;
            }));
    }

    public sealed class Func<T1, T2, TResult> : MulticastDelegate
    {
        static Func()
        {
            Il2CppClassPointerStore<Func<T1, T2, TResult>>.NativeClassPtr = Type.Close("System", "Func`3",
                Il2CppClassPointerStore<T1>.NativeClassPtr, Il2CppClassPointerStore<T2>.NativeClassPtr, Il2CppClassPointerStore<TResult>.NativeClassPtr);
        }

        public Func(IntPtr pointer) : base(pointer)
        {
        }

        public static implicit operator Func<T1, T2, TResult>(System.Func<T1, T2, TResult> func) => func == null ? null
            : new Func<T1, T2, TResult>(Native.Delegate(Il2CppClassPointerStore<Func<T1, T2, TResult>>.NativeClassPtr,
                args => Native.ToNative(func(Native.Managed<T1>(args[0]), Native.Managed<T2>(args[1])))));
    }

    public sealed class EventHandler : MulticastDelegate
    {
        static EventHandler()
        {
            Il2CppClassPointerStore<EventHandler>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "EventHandler");
        }

        public EventHandler(IntPtr pointer) : base(pointer)
        {
        }

        public static implicit operator EventHandler(System.Action<Object, Object> handler) => handler == null ? null
            : new EventHandler(Native.Delegate(Il2CppClassPointerStore<EventHandler>.NativeClassPtr, args =>
            {
                handler(Native.Managed<Object>(args[0]), Native.Managed<Object>(args[1]));
                return IntPtr.Zero;
            }));
    }
}

namespace Il2CppSystem.Collections
{
    public class IEnumerator : Object
    {
        static IEnumerator()
        {
            Il2CppClassPointerStore<IEnumerator>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Collections", "IEnumerator");
        }

        public IEnumerator(IntPtr pointer) : base(pointer)
        {
        }
    }
}

namespace Il2CppSystem.Collections.Generic
{
    public class IEnumerable<T> : Object
    {
        static IEnumerable()
        {
            Il2CppClassPointerStore<IEnumerable<T>>.NativeClassPtr = Type.Close("System.Collections.Generic", "IEnumerable`1", Il2CppClassPointerStore<T>.NativeClassPtr);
        }

        public IEnumerable(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class List<T> : Object
    {
        static List()
        {
            Il2CppClassPointerStore<List<T>>.NativeClassPtr = Type.Close("System.Collections.Generic", "List`1", Il2CppClassPointerStore<T>.NativeClassPtr);
        }

        public List(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class KeyValuePair<TKey, TValue> : Object
    {
        static KeyValuePair()
        {
            Il2CppClassPointerStore<KeyValuePair<TKey, TValue>>.NativeClassPtr = Type.Close("System.Collections.Generic", "KeyValuePair`2",
                Il2CppClassPointerStore<TKey>.NativeClassPtr, Il2CppClassPointerStore<TValue>.NativeClassPtr);
        }

        public KeyValuePair(IntPtr pointer) : base(pointer)
        {
        }
    }
}

namespace Il2CppSystem.Runtime.Serialization
{
    public sealed class SerializationInfo : Object
    {
        static SerializationInfo()
        {
            Il2CppClassPointerStore<SerializationInfo>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Runtime.Serialization", "SerializationInfo");
        }

        public SerializationInfo(IntPtr pointer) : base(pointer)
        {
        }
    }

    /// <summary>A value type: the wrapper holds a boxed native context.</summary>
    public sealed class StreamingContext : Object
    {
        static StreamingContext()
        {
            Il2CppClassPointerStore<StreamingContext>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Runtime.Serialization", "StreamingContext");
        }

        public StreamingContext(IntPtr pointer) : base(pointer)
        {
        }
    }
}
