// Plays the game's native side on the stand-in runtime for a few of the library's classes, then drives
// the proxies as a mod would and prints what they computed.
using System;
using Il2CppInterop.Runtime;
using ItchTools;
using StandIn;
using UnityEngine;

internal static unsafe class Program
{
    private static void Main(string[] args)
    {
        var name = args.Length > 0 ? args[0] : "player";

        // Native side: Itcher's constructor keeps the parent, KeyValueOption steps its selection and
        // reports it through GetInt, SR.Format fills its template.
        var itcherClass = Il2CppClassPointerStore<Itcher>.NativeClassPtr;
        IntPtr parentSeen = IntPtr.Zero;
        Native.On(itcherClass, 100663306, (self, a) => parentSeen = a[0]);
        var optionClass = Il2CppClassPointerStore<KeyValueOption>.NativeClassPtr;
        Native.On(optionClass, 100672519, (self, a) => IntPtr.Zero);
        Native.On(optionClass, 100672516, (self, a) => { Native.Field<int>(self, optionClass, "Selected")++; return IntPtr.Zero; });
        Native.On(optionClass, 100672518, (self, a) => Native.Box(10 * Native.Field<int>(self, optionClass, "Selected")));
        Native.On(Il2CppClassPointerStore<Il2CppSystem.Numerics.SR>.NativeClassPtr, 100663297,
            (self, a) => IL2CPP.ManagedStringToIl2Cpp(IL2CPP.Il2CppStringToManaged(a[0]).Replace("{0}", IL2CPP.Il2CppStringToManaged(a[1]))));

        // Managed side, through the proxies.
        var parent = new MonoBehaviour(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<MonoBehaviour>.NativeClassPtr));
        var itcher = new Itcher(parent) { jwtKey = "jwt-" + name };
        Console.WriteLine($"Itcher: parent handed to the native constructor={parentSeen == parent.Pointer} jwtKey={itcher.jwtKey}");

        var option = new KeyValueOption { Selected = 2 };
        option.Increase();
        Console.WriteLine($"KeyValueOption: Selected={option.Selected} GetInt={option.GetInt()}");

        var value = new Il2CppSystem.Object(IL2CPP.ManagedStringToIl2Cpp(name));
        Console.WriteLine("SR.Format: " + Il2CppSystem.Numerics.SR.Format("hello, {0}", value));
    }
}
