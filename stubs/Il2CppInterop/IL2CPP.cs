// Stand-in for the native IL2CPP runtime and the Il2CppInterop functions over it; not the real
// host. It keeps an in-process "native heap": an object is a zeroed block of unmanaged memory with
// its class pointer at offset 0 and its fields at the offsets handed out below, a string or an array
// is a native object too, and a method runs the body that the native side registered through
// StandIn.Native. Single-threaded, like the game's main thread.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime.InteropTypes;
using StandIn;

namespace Il2CppInterop.Runtime;

internal sealed class NativeClass
{
    public IntPtr Handle, Type;
    public string Name;
    public Action Init;
    public readonly Dictionary<string, IntPtr> Fields = new(), Methods = new();
    public readonly Dictionary<IntPtr, IntPtr> Overrides = new();
}

internal sealed class NativeField
{
    public uint Offset;
    public IntPtr Static;
}

internal sealed class NativeMethod
{
    public string Name;
    public Body Body;
}

public static unsafe class IL2CPP
{
    // Object header: class pointer and monitor. A field's offset is keyed by its name, so a field a
    // base class declares sits at the same place in every subclass, and every object has room for
    // all of them.
    internal const int Header = 16, Slots = 128;
    internal const int ArrayLength = 24, ArrayData = 32, StringLength = Header, StringChars = Header + sizeof(int);

    private static readonly Dictionary<string, IntPtr> ClassByKey = new();
    private static readonly Dictionary<IntPtr, NativeClass> Classes = new(), ClassOfType = new();
    private static readonly Dictionary<IntPtr, NativeField> Fields = new();
    private static readonly Dictionary<IntPtr, NativeMethod> Methods = new();
    private static readonly Dictionary<string, uint> Offsets = new();
    private static readonly Dictionary<IntPtr, IntPtr> TypeObjects = new(), TypeOfObject = new();

    public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className)
        => Class($"{assemblyName}|{namespaze}|{className}", namespaze.Length == 0 ? className : namespaze + "." + className);

    public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName)
        => Class($"{enclosingType}/{nestedTypeName}", Classes[enclosingType].Name + "/" + nestedTypeName);

    internal static IntPtr MakeGenericClass(IntPtr definition, IntPtr[] arguments)
        => Class($"{definition}[{string.Join(",", arguments)}]",
            $"{Classes[definition].Name}[{string.Join(",", Array.ConvertAll(arguments, a => Classes[a].Name))}]");

    private static IntPtr Class(string key, string name)
    {
        if (ClassByKey.TryGetValue(key, out var handle))
            return handle;
        var klass = new NativeClass { Handle = Marshal.AllocHGlobal(8), Type = Marshal.AllocHGlobal(8), Name = name };
        Classes[klass.Handle] = klass;
        ClassOfType[klass.Type] = klass;
        return ClassByKey[key] = klass.Handle;
    }

    internal static string ClassName(IntPtr obj) => Classes[*(IntPtr*)obj].Name;

    internal static void SetClassInit(IntPtr klass, Action init) => Classes[klass].Init = init;

    internal static void SetOverride(IntPtr klass, IntPtr method, Body body)
    {
        var replacement = Method(klass, "override of " + Methods[method].Name);
        Methods[replacement].Body = body;
        Classes[klass].Overrides[method] = replacement;
    }

    internal static void SetBody(IntPtr method, Body body) => Methods[method].Body = body;

    public static void il2cpp_runtime_class_init(IntPtr klass)
    {
        var c = Classes[klass];
        var init = c.Init;
        c.Init = null;
        init?.Invoke();
    }

    internal static IntPtr Alloc(IntPtr klass, int size)
    {
        var obj = (IntPtr)NativeMemory.AllocZeroed((nuint)size);
        *(IntPtr*)obj = klass;
        return obj;
    }

    public static IntPtr il2cpp_object_new(IntPtr klass) => Alloc(klass, Header + 8 * Slots);

    public static IntPtr il2cpp_object_unbox(IntPtr obj) => obj + Header;

    public static IntPtr il2cpp_array_new(IntPtr elementTypeInfo, ulong length)
    {
        var array = Alloc(Class($"{elementTypeInfo}[]", Classes[elementTypeInfo].Name + "[]"), ArrayData + 8 * (int)length);
        *(long*)(array + ArrayLength) = (long)length;
        return array;
    }

    public static IntPtr ManagedStringToIl2Cpp(string str)
    {
        if (str == null)
            return IntPtr.Zero;
        var native = Alloc(Il2CppClassPointerStore<string>.NativeClassPtr, StringChars + 2 * str.Length);
        *(int*)(native + StringLength) = str.Length;
        fixed (char* chars = str)
            Buffer.MemoryCopy(chars, (void*)(native + StringChars), 2 * str.Length, 2 * str.Length);
        return native;
    }

    public static string Il2CppStringToManaged(IntPtr il2CppString)
        => il2CppString == IntPtr.Zero ? null : new string((char*)(il2CppString + StringChars), 0, *(int*)(il2CppString + StringLength));

    public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

    public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) => obj?.Pointer ?? throw new NullReferenceException();

    public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName)
    {
        var fields = Classes[clazz].Fields;
        if (fields.TryGetValue(fieldName, out var field))
            return field;
        if (!Offsets.TryGetValue(fieldName, out var offset))
        {
            if (Offsets.Count == Slots)
                throw new InvalidOperationException("the stand-in's objects have room for " + Slots + " field names");
            Offsets[fieldName] = offset = (uint)(Header + 8 * Offsets.Count);
        }
        field = Marshal.AllocHGlobal(8);
        Fields[field] = new NativeField { Offset = offset };
        return fields[fieldName] = field;
    }

    public static uint il2cpp_field_get_offset(IntPtr field) => Fields[field].Offset;

    // Static fields of the parts all hold references: the value pointer is the reference itself.
    public static void il2cpp_field_static_get_value(IntPtr field, void* value) => *(IntPtr*)value = Fields[field].Static;

    public static void il2cpp_field_static_set_value(IntPtr field, void* value) => Fields[field].Static = (IntPtr)value;

    public static void FieldWriteWbarrierStub(IntPtr obj, IntPtr targetAddress, IntPtr value) => *(IntPtr*)targetAddress = value;

    public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token) => Method(clazz, "token " + token);

    public static IntPtr GetIl2CppMethod(IntPtr clazz, bool isGeneric, string methodName, string returnTypeName, params string[] argTypes)
        => Method(clazz, $"{returnTypeName} {methodName}({string.Join(", ", argTypes)})");

    private static IntPtr Method(IntPtr clazz, string name)
    {
        var klass = Classes[clazz];
        if (klass.Methods.TryGetValue(name, out var method))
            return method;
        method = Marshal.AllocHGlobal(8);
        Methods[method] = new NativeMethod { Name = klass.Name + "::" + name };
        return klass.Methods[name] = method;
    }

    public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method)
        => Classes[*(IntPtr*)obj].Overrides.TryGetValue(method, out var replacement) ? replacement : method;

    /// <summary>
    /// Runs the registered body. A body that raises, or a method with no body, comes back through
    /// exc as a native exception object, never as a silent zero.
    /// </summary>
    public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, out IntPtr exc)
    {
        exc = IntPtr.Zero;
        if (!Methods.TryGetValue(method, out var m) || m.Body == null)
        {
            exc = NewException("no native body for " + (m?.Name ?? "an unbound method"));
            return IntPtr.Zero;
        }
        try
        {
            return m.Body(obj, (IntPtr*)param);
        }
        catch (NativeRaise raised)
        {
            exc = raised.Exception;
        }
        catch (Exception e)
        {
            exc = NewException(e.Message);
        }
        return IntPtr.Zero;
    }

    private static IntPtr NewException(string message)
    {
        var exception = il2cpp_object_new(Il2CppClassPointerStore<Il2CppSystem.Exception>.NativeClassPtr);
        *(IntPtr*)(exception + (int)MessageOffset) = ManagedStringToIl2Cpp(message);
        return exception;
    }

    private static uint MessageOffset => il2cpp_field_get_offset(GetIl2CppField(Il2CppClassPointerStore<Il2CppSystem.Exception>.NativeClassPtr, "_message"));

    internal static string DescribeException(IntPtr exception)
        => ClassName(exception) + ": " + Il2CppStringToManaged(*(IntPtr*)(exception + (int)MessageOffset));

    public static IntPtr il2cpp_class_get_type(IntPtr klass) => Classes[klass].Type;

    public static IntPtr il2cpp_class_from_type(IntPtr type) => ClassOfType[type].Handle;

    /// <summary>The one System.Type object of a type; zero for a zero type.</summary>
    public static IntPtr il2cpp_type_get_object(IntPtr type)
    {
        if (type == IntPtr.Zero)
            return IntPtr.Zero;
        if (TypeObjects.TryGetValue(type, out var obj))
            return obj;
        obj = il2cpp_object_new(GetIl2CppClass("mscorlib.dll", "System", "RuntimeType"));
        TypeOfObject[obj] = type;
        return TypeObjects[type] = obj;
    }

    public static IntPtr il2cpp_class_from_system_type(IntPtr systemType) => il2cpp_class_from_type(TypeOfObject[systemType]);
}
