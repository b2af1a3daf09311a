// Parts 003-006: engine and class-library proxies, with the tests playing the native side.
using System;
using System.Collections.Generic;
using System.Linq;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem.ComponentModel;
using Il2CppSystem.Numerics;
using Il2CppSystem.Runtime.Serialization;
using Il2CppSystem.Xml.Linq;
using MS.Internal.Xml.Linq.ComponentModel;
using StandIn;
using UnityEngine;
using Xunit;
using static ItchToolsTests;
using Object = Il2CppSystem.Object;

/// <summary>
/// The tests play the native side. Each proxy call must reach the body registered for its token,
/// with the arguments in order.
/// </summary>
public unsafe class LibraryTests
{
    [Fact]
    public void CompilerGeneratedClassesGiveTheTypeOfTheirBoundClass()
    {
        // Both compiler-generated classes report the Type of this assembly's <Module> class, and
        // they share one Type object.
        var module = IL2CPP.GetIl2CppClass("System.Runtime.Serialization.dll", "", "<Module>");
        Assert.Equal(module, IL2CPP.il2cpp_class_from_system_type(ClassCompilerGeneratedPrivate24.Il2CppType.Pointer));
        Assert.Same(ClassCompilerGeneratedPrivate24.Il2CppType, ClassCompilerGeneratedPrivate25.Il2CppType);
    }

    [Fact]
    public void ExitGUIExceptionIsBuiltWithItsMessageAndSurfacesWhenRaised()
    {
        var klass = Il2CppClassPointerStore<ExitGUIException>.NativeClassPtr;
        var exceptionClass = Il2CppClassPointerStore<Il2CppSystem.Exception>.NativeClassPtr;
        // The constructor body stores its string argument in the base Exception's _message field.
        Native.On(klass, 100663634, (self, args) => Native.Field<IntPtr>(self, exceptionClass, "_message") = args[0]);
        var exit = new ExitGUIException("leave the GUI");
        Assert.Equal("leave the GUI", IL2CPP.Il2CppStringToManaged(Native.Field<IntPtr>(exit.Pointer, exceptionClass, "_message")));

        // The new registration replaces the first one. The constructor now throws the exception
        // built above, so the message is the earlier text, not "again".
        Native.On(klass, 100663634, (self, args) => throw Native.Raise(exit.Pointer));
        Assert.Equal("UnityEngine.ExitGUIException: leave the GUI", Assert.Throws<Il2CppException>(() => new ExitGUIException("again")).Message);
    }

    [Fact]
    public void FormatReturnsTheNativeString()
    {
        // args[1] is a boxed int, which is unboxed and put in place of {0}. Example: "count: {0}"
        // with 42 gives "count: 42".
        Native.On(Il2CppClassPointerStore<SR>.NativeClassPtr, 100663297, (self, args) =>
            Str(IL2CPP.Il2CppStringToManaged(args[0]).Replace("{0}", (*(int*)IL2CPP.il2cpp_object_unbox(args[1])).ToString())));
        Assert.Equal("count: 42", SR.Format("count: {0}", new Object(Native.Box(42))));
    }

    [Fact]
    public void TypeDescriptionProviderAndDescriptorReachTheirNativeBodies()
    {
        var providerClass = Il2CppClassPointerStore<XTypeDescriptionProvider<XElement>>.NativeClassPtr;
        var descriptorClass = Il2CppClassPointerStore<XTypeDescriptor<XElement>>.NativeClassPtr;
        var (parent, all, filtered) = (New<ICustomTypeDescriptor>(), New<PropertyDescriptorCollection>(), New<PropertyDescriptorCollection>());
        var seen = new List<IntPtr>();
        Native.On(providerClass, 100663569, (self, args) => IntPtr.Zero);
        // Records the type and the instance, then returns the parent descriptor.
        Native.On(providerClass, 100663570, (self, args) => { seen.AddRange(new[] { args[0], args[1] }); return parent; });
        Native.On(descriptorClass, 100663571, (self, args) => { seen.Add(args[0]); return IntPtr.Zero; });
        Native.On(descriptorClass, 100663572, (self, args) => all);
        Native.On(descriptorClass, 100663573, (self, args) => { seen.Add(args[0]); return filtered; });

        // The Type is built from XElement's class handle, so its pointer can be compared with what
        // the body saw.
        var type = Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<XElement>.NativeClassPtr));
        var element = new XElement(New<XElement>());
        var found = new XTypeDescriptionProvider<XElement>().GetTypeDescriptor(type, element);
        var descriptor = new XTypeDescriptor<XElement>(found);
        var attributes = new Il2CppReferenceArray<Il2CppSystem.Attribute>(new Il2CppSystem.Attribute[0]);
        Assert.Equal((all, filtered), (descriptor.GetProperties().Pointer, descriptor.GetProperties(attributes).Pointer));
        // The order is GetTypeDescriptor's two arguments, the descriptor's parent, then the
        // attributes of the filtered GetProperties. The unfiltered overload adds nothing.
        Assert.Equal(new[] { type.Pointer, element.Pointer, parent, attributes.Pointer }, seen);
    }

    /// <summary>
    /// A zero token means the kind doesn't override that member. Rows with an IsReadOnly token also
    /// carry a SetValue token.
    /// </summary>
    public static TheoryData<Type, int, int, int, int, int, int> Descriptors => new()
    {
        // type, constructor, GetValue, OnChanged, OnChanging, IsReadOnly, SetValue (0: not overridden)
        { typeof(XElementAttributePropertyDescriptor), 100663587, 100663588, 100663589, 100663590, 0, 0 },
        { typeof(XElementDescendantsPropertyDescriptor), 100663594, 100663595, 100663596, 100663597, 0, 0 },
        { typeof(XElementElementPropertyDescriptor), 100663601, 100663602, 100663603, 100663604, 0, 0 },
        { typeof(XElementElementsPropertyDescriptor), 100663608, 100663609, 100663610, 100663611, 0, 0 },
        { typeof(XElementValuePropertyDescriptor), 100663615, 100663617, 100663619, 0, 100663616, 100663618 },
        { typeof(XElementXmlPropertyDescriptor), 100663620, 100663621, 100663622, 0, 0, 0 },
        { typeof(XAttributeValuePropertyDescriptor), 100663623, 100663625, 100663627, 0, 100663624, 100663626 },
    };

    [Theory]
    [MemberData(nameof(Descriptors))]
    public void PropertyDescriptorReachesItsNativeBodiesAndReadsItsFields(Type kind, int ctor, int getValue, int onChanged, int onChanging, int isReadOnly, int setValue)
    {
        var klass = ClassOf(kind);
        var log = new List<string>();
        Body record(string name, IntPtr result) => (self, args) => { log.Add($"{name} {args[0]} {args[1]}"); return result; };
        var (component, value, sender, change) = (New<XElement>(), New<Object>(), New<Object>(), New<XObjectChangeEventArgs>());
        Native.On(klass, ctor, (self, args) => { log.Add("built"); return IntPtr.Zero; });
        Native.On(klass, getValue, (self, args) => { log.Add($"GetValue {args[0]}"); return value; });
        Native.On(klass, onChanged, record("OnChanged", IntPtr.Zero));

        // The parameterless constructor must run the registered constructor body, so "built" is
        // logged first.
        dynamic descriptor = Activator.CreateInstance(kind);
        Assert.Equal(value, descriptor.GetValue(new Object(component)).Pointer);
        descriptor.OnChanged(new Object(sender), new XObjectChangeEventArgs(change));
        var expected = new List<string> { "built", $"GetValue {component}", $"OnChanged {sender} {change}" };
        if (onChanging != 0)
        {
            Native.On(klass, onChanging, record("OnChanging", IntPtr.Zero));
            descriptor.OnChanging(new Object(sender), new XObjectChangeEventArgs(change));
            expected.Add($"OnChanging {sender} {change}");
        }
        // IsReadOnly and SetValue always come together in the rows, so one check covers both.
        if (isReadOnly != 0)
        {
            Native.On(klass, isReadOnly, (self, args) => { log.Add("IsReadOnly"); return Native.Box(true); });
            Native.On(klass, setValue, record("SetValue", IntPtr.Zero));
            Assert.True(descriptor.IsReadOnly);
            descriptor.SetValue(new Object(component), new Object(value));
            expected.AddRange(new[] { "IsReadOnly", $"SetValue {component} {value}" });
        }
        Assert.Equal(expected, log);

        // Each field reads what the native side stored under its name, and a cleared one reads null.
        IntPtr self = ((Il2CppObjectBase)descriptor).Pointer;
        // Only writable, non-enum fields declared on the kind are checked. The one enum field is
        // checked below.
        foreach (var property in kind.GetProperties().Where(p => p.DeclaringType == kind && p.CanWrite && !p.PropertyType.IsEnum))
        {
            // A stored object must read back, and assigning null must write zero to the native
            // field.
            var stored = Native.Field<IntPtr>(self, klass, property.Name) = New<Object>();
            Assert.Equal(stored, ((Il2CppObjectBase)property.GetValue((object)descriptor)).Pointer);
            property.SetValue((object)descriptor, null);
            Assert.Equal(IntPtr.Zero, Native.Field<IntPtr>(self, klass, property.Name));
        }
        if (kind == typeof(XElementAttributePropertyDescriptor))
        {
            // Its change state is the change kind itself, held in the field.
            Native.Field<int>(self, klass, "changeState") = 2;
            // changeState maps the raw int both ways: a stored 2 reads as 2, and writing 3 stores
            // 3.
            Assert.Equal(2, (int)descriptor.changeState);
            descriptor.changeState = (XObjectChange)3;
            Assert.Equal(3, Native.Field<int>(self, klass, "changeState"));
        }
    }

    [Theory]
    [InlineData(typeof(XElementAttributePropertyDescriptor), 100663592, 100663593)]
    [InlineData(typeof(XElementDescendantsPropertyDescriptor), 100663599, 100663600)]
    [InlineData(typeof(XElementElementPropertyDescriptor), 100663606, 100663607)]
    [InlineData(typeof(XElementElementsPropertyDescriptor), 100663613, 100663614)]
    public void LambdaCacheKeepsItsStaticsAndRunsTheNativeLambda(Type descriptor, int ctor, int lambda)
    {
        // The nested proxy __c must bind the native nested class <>c.
        var cache = descriptor.GetNestedType("__c");
        var klass = ClassOf(cache);
        Assert.Equal(IL2CPP.GetIl2CppNestedType(ClassOf(descriptor), "<>c"), klass);
        var (element, name, result) = (New<XElement>(), New<XName>(), New<Object>());
        var seen = new List<IntPtr>();
        // The constructor body stores the new instance in the static <>9, so __9 must return the
        // very same proxy object.
        Native.On(klass, ctor, (self, args) => { IL2CPP.il2cpp_field_static_set_value(IL2CPP.GetIl2CppField(klass, "<>9"), (void*)self); return IntPtr.Zero; });
        Native.On(klass, lambda, (self, args) => { seen.AddRange(new[] { self, args[0], args[1] }); return result; });

        var instance = (Il2CppObjectBase)Activator.CreateInstance(cache);
        Assert.Same(instance, cache.GetProperty("__9").GetValue(null));
        var cached = New<Object>();
        IL2CPP.il2cpp_field_static_set_value(IL2CPP.GetIl2CppField(klass, "<>9__3_0"), (void*)cached);
        Assert.Equal(cached, ((Il2CppObjectBase)cache.GetProperty("__9__3_0").GetValue(null)).Pointer);
        // The lambda is an instance method on the cache. self must be the cached instance,
        // followed by the element and the name.
        var returned = (Il2CppObjectBase)cache.GetMethod("_GetValue_b__3_0").Invoke(instance, new object[] { new XElement(element), new XName(name) });
        Assert.Equal(result, returned.Pointer);
        Assert.Equal(new[] { instance.Pointer, element, name }, seen);
    }

    [Fact]
    public void GenericBaseMembersDispatchThroughTheObjectsOwnClass()
    {
        // Overrides sit on the derived class for the base-class methods. Calls through the generic
        // base proxy must dispatch via the object's own class.
        var baseClass = Il2CppClassPointerStore<XPropertyDescriptor<XElement, Object>>.NativeClassPtr;
        var own = Il2CppClassPointerStore<XElementAttributePropertyDescriptor>.NativeClassPtr;
        var log = new List<string>();
        var (componentType, propertyType) = (New<Il2CppSystem.Type>(), New<Il2CppSystem.Type>());
        // Logs the member name followed by the first count argument pointers.
        void over(int token, string name, int count, IntPtr result) => Native.Override(own, IL2CPP.GetIl2CppMethodByToken(baseClass, token),
            (self, args) => { log.Add(string.Join(" ", new[] { name }.Concat(Enumerable.Range(0, count).Select(i => args[i].ToString())))); return result; });
        over(100663575, "ComponentType", 0, componentType);
        over(100663576, "IsReadOnly", 0, Native.Box(true));
        over(100663577, "PropertyType", 0, propertyType);
        over(100663578, "SupportsChangeEvents", 0, Native.Box(true));
        over(100663579, "AddValueChanged", 2, IntPtr.Zero);
        over(100663580, "CanResetValue", 1, Native.Box(false));
        over(100663581, "RemoveValueChanged", 2, IntPtr.Zero);
        over(100663582, "ResetValue", 1, IntPtr.Zero);
        over(100663583, "SetValue", 2, IntPtr.Zero);
        over(100663584, "ShouldSerializeValue", 1, Native.Box(true));
        over(100663585, "OnChanged", 2, IntPtr.Zero);
        over(100663586, "OnChanging", 2, IntPtr.Zero);

        // The wrapper is the base proxy, but the object is allocated as the derived class.
        var descriptor = new XPropertyDescriptor<XElement, Object>(IL2CPP.il2cpp_object_new(own));
        var (a, b) = (new Object(New<Object>()), new Object(New<Object>()));
        var handler = new Il2CppSystem.EventHandler(New<Il2CppSystem.EventHandler>());
        var args = new XObjectChangeEventArgs(New<XObjectChangeEventArgs>());
        // The log follows call order, not registration order, so PropertyType is logged before
        // IsReadOnly.
        Assert.Equal((componentType, propertyType), (descriptor.ComponentType.Pointer, descriptor.PropertyType.Pointer));
        Assert.Equal((true, true, false, true), (descriptor.IsReadOnly, descriptor.SupportsChangeEvents, descriptor.CanResetValue(a), descriptor.ShouldSerializeValue(b)));
        descriptor.AddValueChanged(a, handler);
        descriptor.RemoveValueChanged(b, handler);
        descriptor.ResetValue(a);
        descriptor.SetValue(a, b);
        descriptor.OnChanged(b, args);
        descriptor.OnChanging(a, args);
        Assert.Equal(new[]
        {
            "ComponentType", "PropertyType", "IsReadOnly", "SupportsChangeEvents", $"CanResetValue {a.Pointer}", $"ShouldSerializeValue {b.Pointer}",
            $"AddValueChanged {a.Pointer} {handler.Pointer}", $"RemoveValueChanged {b.Pointer} {handler.Pointer}", $"ResetValue {a.Pointer}",
            $"SetValue {a.Pointer} {b.Pointer}", $"OnChanged {b.Pointer} {args.Pointer}", $"OnChanging {a.Pointer} {args.Pointer}",
        }, log);
    }

    [Fact]
    public void NameSerializerHandsOnTheUnboxedContext()
    {
        var klass = Il2CppClassPointerStore<NameSerializer>.NativeClassPtr;
        var info = new SerializationInfo(New<SerializationInfo>());
        // The context is boxed, so the bodies read *(int*) and see 7.
        var context = new StreamingContext(Native.Box(7));
        var real = New<XName>();
        var seen = new List<string>();
        Native.On(klass, 100663312, (self, args) =>
        {
            Native.Field<IntPtr>(self, klass, "expandedName") = Str("{urn:x}local");
            seen.Add($"ctor {args[0]} {*(int*)args[1]}");
            return IntPtr.Zero;
        });
        Native.On(klass, 100663313, (self, args) => { seen.Add($"GetRealObject {*(int*)args[0]}"); return real; });
        Native.On(klass, 100663314, (self, args) => { seen.Add($"GetObjectData {args[0]} {*(int*)args[1]}"); return IntPtr.Zero; });

        var serializer = new NameSerializer(info, context);
        serializer.System_Runtime_Serialization_ISerializable_GetObjectData(info, context);
        Assert.Equal(real, serializer.System_Runtime_Serialization_IObjectReference_GetRealObject(context).Pointer);
        // expandedName is read from the native field the constructor body set.
        Assert.Equal("{urn:x}local", serializer.expandedName);
        Assert.Equal(new[] { $"ctor {info.Pointer} 7", $"GetObjectData {info.Pointer} 7", "GetRealObject 7" }, seen);
    }

    [Fact]
    public void NullsGoAsZeroOrThrowBeforeTheCallAndZeroResultsReadAsNull()
    {
        var seen = new List<IntPtr>();
        // A null object argument goes across as zero, and a zero result string reads as null.
        Native.On(Il2CppClassPointerStore<SR>.NativeClassPtr, 100663297, (self, args) => { seen.Add(args[1]); return IntPtr.Zero; });
        Assert.Null(SR.Format("no argument", null));
        var descriptorClass = Il2CppClassPointerStore<XTypeDescriptor<XElement>>.NativeClassPtr;
        Native.On(descriptorClass, 100663571, (self, args) => { seen.Add(args[0]); return IntPtr.Zero; });
        Native.On(descriptorClass, 100663572, (self, args) => IntPtr.Zero);
        // A null parent descriptor is passed as zero rather than rejected.
        Assert.Null(new XTypeDescriptor<XElement>((ICustomTypeDescriptor)null).GetProperties());
        Assert.Equal(new[] { IntPtr.Zero, IntPtr.Zero }, seen);

        var serializerClass = Il2CppClassPointerStore<NameSerializer>.NativeClassPtr;
        // Throwing here shows whether a call reached the native side.
        Native.On(serializerClass, 100663312, (self, args) => throw new InvalidOperationException("reached"));
        // With a null context the proxy throws NullReferenceException before the call, so the body
        // never runs.
        Assert.Throws<NullReferenceException>(() => new NameSerializer(null, null));
        // With a context, the null info goes across as zero and the body runs. Its exception
        // surfaces as Il2CppException and keeps its message.
        Assert.Contains("reached", Assert.Throws<Il2CppException>(() => new NameSerializer(null, new StreamingContext(Native.Box(0)))).Message);
    }
}
