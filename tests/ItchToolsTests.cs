// Part 001: the tests play the game's native side through the stand-in's registration API.
using System;
using System.Collections.Generic;
using System.Linq;
using Epic.OnlineServices;
using Epic.OnlineServices.RTCAdmin;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using ItchTools;
using StandIn;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test registers managed bodies for native method tokens with Native.On, calls through the
/// proxies, and checks what reached the bodies. Registrations and static fields are shared, so
/// parallel test runs are disabled for the assembly.
/// </summary>
public unsafe class ItchToolsTests
{
    /// <summary>
    /// This class pointer is the key that Native.On, Native.Field and the static-field calls use.
    /// </summary>
    private static readonly IntPtr ItcherClass = Il2CppClassPointerStore<Itcher>.NativeClassPtr;

    /// <summary>
    /// Allocates a native object of T's class without running any constructor body. Its fields
    /// start zeroed, which the null-reading tests rely on.
    /// </summary>
    internal static IntPtr New<T>() => IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<T>.NativeClassPtr);

    internal static IntPtr Str(string s) => IL2CPP.ManagedStringToIl2Cpp(s);

    /// <summary>
    /// Reflection form of Il2CppClassPointerStore&lt;T&gt;, for proxy types known only at run time,
    /// such as theory rows.
    /// </summary>
    internal static IntPtr ClassOf(Type proxy) => (IntPtr)typeof(Il2CppClassPointerStore<>).MakeGenericType(proxy).GetField("NativeClassPtr").GetValue(null);

    /// <summary>
    /// Registers an empty constructor body first, so building an Itcher never depends on a body an
    /// earlier test left on this token.
    /// </summary>
    private static Itcher NewItcher()
    {
        Native.On(ItcherClass, 100663306, (self, args) => IntPtr.Zero);
        return new Itcher(new MonoBehaviour(New<MonoBehaviour>()));
    }

    [Fact]
    public void ItcherRunsItsNativeConstructorWithTheParentAndKeepsItsKeysAndSharedUrls()
    {
        IntPtr seenSelf = IntPtr.Zero, seenParent = IntPtr.Zero;
        // The constructor body gets the new object as self and the parent pointer as args[0].
        Native.On(ItcherClass, 100663306, (self, args) => { seenSelf = self; seenParent = args[0]; return IntPtr.Zero; });
        var parent = new MonoBehaviour(New<MonoBehaviour>());
        // The initializer setters run after the constructor, so the keys must end up in the native
        // fields checked below.
        var itcher = new Itcher(parent) { jwtKey = "jwt", apiKey = "api" };

        Assert.Equal((itcher.Pointer, parent.Pointer), (seenSelf, seenParent));
        Assert.Equal("jwt", IL2CPP.Il2CppStringToManaged(Native.Field<IntPtr>(itcher.Pointer, ItcherClass, "jwtKey")));
        Assert.Equal("api", IL2CPP.Il2CppStringToManaged(Native.Field<IntPtr>(itcher.Pointer, ItcherClass, "apiKey")));
        Assert.Equal(("jwt", "api"), (itcher.jwtKey, itcher.apiKey));

        // The URLs are written straight to the native statics and then read through the static
        // properties. The assignment after the check goes the other way.
        IL2CPP.il2cpp_field_static_set_value(IL2CPP.GetIl2CppField(ItcherClass, "MeCallURL"), (void*)Str("https://me"));
        IL2CPP.il2cpp_field_static_set_value(IL2CPP.GetIl2CppField(ItcherClass, "DownloadKeysCallURL"), (void*)Str("https://keys"));
        IL2CPP.il2cpp_field_static_set_value(IL2CPP.GetIl2CppField(ItcherClass, "PurchasesCallURL"), (void*)Str("https://purchases"));
        Assert.Equal(("https://me", "https://keys", "https://purchases"), (Itcher.MeCallURL, Itcher.DownloadKeysCallURL, Itcher.PurchasesCallURL));
        Itcher.PurchasesCallURL = "https://other";
        IntPtr stored;
        IL2CPP.il2cpp_field_static_get_value(IL2CPP.GetIl2CppField(ItcherClass, "PurchasesCallURL"), &stored);
        Assert.Equal("https://other", IL2CPP.Il2CppStringToManaged(stored));
    }

    [Fact]
    public void RequestsPassTheirArgumentsInOrderAndReturnTheNativeCoroutine()
    {
        var itcher = NewItcher();
        var coroutine = New<Il2CppSystem.Collections.IEnumerator>();
        var calls = new List<string>();
        // Logs the call with its decoded arguments and whether it ran on this Itcher. Every
        // request returns the same coroutine pointer.
        Body record(string name, Func<IntPtr, IntPtr, IntPtr, string> read) => (self, args) =>
        {
            calls.Add($"{name}({read(args[0], args[1], args[2])}) on {self == itcher.Pointer}");
            return coroutine;
        };
        string text(IntPtr p) => IL2CPP.Il2CppStringToManaged(p);
        Native.On(ItcherClass, 100663307, record("GetMe", (a, b, c) => $"{a}"));
        // Value-type arguments arrive as pointers to the value, so ints are read with *(int*).
        // Reference arguments arrive as the object pointer itself.
        Native.On(ItcherClass, 100663308, record("GetDownloadKeysWithUserId", (a, b, c) => $"{*(int*)a},{*(int*)b},{c}"));
        Native.On(ItcherClass, 100663309, record("GetPurchasesWithUserId", (a, b, c) => $"{*(int*)a},{*(int*)b},{c}"));
        Native.On(ItcherClass, 100663310, record("GetPurchasesWithEmail", (a, b, c) => $"{text(a)},{*(int*)b},{c}"));
        Native.On(ItcherClass, 100663311, record("GetPurchasesInternal", (a, b, c) => $"{text(a)},{b}"));
        // Converting the managed lambdas gives native delegates whose pointers can be compared
        // with the logged arguments.
        Il2CppSystem.Action<ItcherMeRequestResult> onMe = (Action<ItcherMeRequestResult>)(r => { });
        Il2CppSystem.Action<ItcherDownloadKeysResult> onKeys = (Action<ItcherDownloadKeysResult>)(r => { });
        Il2CppSystem.Action<ItcherPurchasesResult> onPurchases = (Action<ItcherPurchasesResult>)(r => { });

        var results = new[]
        {
            itcher.GetMe(onMe),
            itcher.GetDownloadKeysWithUserId(7, 42, onKeys),
            itcher.GetPurchasesWithUserId(8, 43, onPurchases),
            itcher.GetPurchasesWithEmail("a@b.c", 9, onPurchases),
            itcher.GetPurchasesInternal("https://url", onPurchases),
        };

        // Every request proxy must wrap the pointer the body returned, not produce an enumerator
        // of its own.
        Assert.All(results, r => Assert.Equal(coroutine, r.Pointer));
        Assert.Equal(new[]
        {
            $"GetMe({onMe.Pointer}) on True",
            $"GetDownloadKeysWithUserId(7,42,{onKeys.Pointer}) on True",
            $"GetPurchasesWithUserId(8,43,{onPurchases.Pointer}) on True",
            $"GetPurchasesWithEmail(a@b.c,9,{onPurchases.Pointer}) on True",
            $"GetPurchasesInternal(https://url,{onPurchases.Pointer}) on True",
        }, calls);
    }

    /// <summary>
    /// Each row gives the iterator's constructor token; the bodies below sit at the next five
    /// tokens. The string names the result property holding the response, whose casing differs
    /// between result types.
    /// </summary>
    public static TheoryData<Type, int, string> Iterators => new()
    {
        { typeof(Itcher._GetMe_d__6), 100663312, "Response" },
        { typeof(Itcher._GetDownloadKeysWithUserId_d__7), 100663318, "Response" },
        { typeof(Itcher._GetPurchasesWithUserId_d__8), 100663324, "response" },
        { typeof(Itcher._GetPurchasesWithEmail_d__9), 100663330, "response" },
        { typeof(Itcher._GetPurchasesInternal_d__10), 100663336, "response" },
    };

    /// <summary>Native name of an iterator field from its proxy's property name.</summary>
    private static string NativeName(string property) => property switch
    {
        "__1__state" => "<>1__state",
        "__2__current" => "<>2__current",
        "__4__this" => "<>4__this",
        "_www_5__2" => "<www>5__2",
        _ => property,
    };

    [Theory]
    [MemberData(nameof(Iterators))]
    public void CoroutineRunsThroughItsIteratorProxy(Type iterator, int ctorToken, string response)
    {
        var klass = ClassOf(iterator);
        // The result type comes from onComplete's Action<T> argument, so the rows don't list it.
        var resultType = iterator.GetProperty("onComplete").PropertyType.GetGenericArguments()[0];
        IntPtr resultClass = ClassOf(resultType), result = IntPtr.Zero, responseObject = IntPtr.Zero;
        // Returns a ref so the bodies can read and bump the native state field in place.
        ref int state(IntPtr self) => ref Native.Field<int>(self, klass, "<>1__state");
        var yielded = New<Il2CppSystem.Object>();
        var log = new List<string>();
        // The constructor body copies its int argument into the state, which starts it at 0 for
        // the CreateInstance call below.
        Native.On(klass, ctorToken, (self, args) => { state(self) = *(int*)args[0]; return IntPtr.Zero; });
        Native.On(klass, ctorToken + 1, (self, args) => { log.Add("Dispose"); return IntPtr.Zero; });
        // MoveNext yields while the bumped state is below 3. Example: states 1 and 2 return true;
        // state 3 builds the result and its response, invokes onComplete once and returns false.
        Native.On(klass, ctorToken + 2, (self, args) =>
        {
            Native.Field<IntPtr>(self, klass, "<>2__current") = yielded;
            if (++state(self) < 3)
                return Native.Box(true);
            result = IL2CPP.il2cpp_object_new(resultClass);
            responseObject = IL2CPP.il2cpp_object_new(ClassOf(resultType.GetProperty(response).PropertyType));
            Native.Field<IntPtr>(result, resultClass, response) = responseObject;
            Native.Call(Native.Field<IntPtr>(self, klass, "onComplete"), result);
            return Native.Box(false);
        });
        // Both Current bodies return the same field, so the generic and non-generic Current
        // properties must agree.
        Native.On(klass, ctorToken + 3, (self, args) => Native.Field<IntPtr>(self, klass, "<>2__current"));
        Native.On(klass, ctorToken + 4, (self, args) => { log.Add("Reset"); return IntPtr.Zero; });
        Native.On(klass, ctorToken + 5, (self, args) => Native.Field<IntPtr>(self, klass, "<>2__current"));

        // dynamic lets one body drive every iterator proxy type in the rows.
        dynamic it = Activator.CreateInstance(iterator, 0);
        var got = new List<(IntPtr, IntPtr)>();
        // The mod's onComplete keeps the result it got and the response it read through it.
        it.onComplete = (dynamic)(Action<ItcherRequestResult>)(r => got.Add((r.Pointer, ((Il2CppObjectBase)resultType.GetProperty(response).GetValue(r)).Pointer)));
        var steps = 0;
        while (it.MoveNext())
            steps++;
        // Two true returns before the false one leave steps at 2 and the state at 3.
        Assert.Equal((2, 3), (steps, (int)it.__1__state));
        Assert.Equal(new[] { (result, responseObject) }, got);
        Assert.Equal(yielded, ((Il2CppObjectBase)it.System_Collections_IEnumerator_Current).Pointer);
        Assert.Equal(yielded, ((Il2CppObjectBase)it.System_Collections_Generic_IEnumerator_System_Object__Current).Pointer);
        // Reset is called before Dispose, and the log order shows each call reached its own token.
        it.System_Collections_IEnumerator_Reset();
        it.System_IDisposable_Dispose();
        Assert.Equal(new[] { "Reset", "Dispose" }, log);

        // Every field reads what the native side stored under the field's own name.
        IntPtr self = ((Il2CppObjectBase)it).Pointer;
        // The state is skipped because it was already checked as an int.
        foreach (var property in iterator.GetProperties().Where(p => p.CanWrite && p.Name != "__1__state"))
        {
            ref var field = ref Native.Field<IntPtr>(self, klass, NativeName(property.Name));
            // Strings get their own property name, ints get the name's length, and anything else
            // gets a fresh object. Example: a string property named "url" must read back "url".
            object expected = property.PropertyType == typeof(string) ? property.Name : property.PropertyType == typeof(int) ? (object)property.Name.Length : New<Il2CppSystem.Object>();
            field = expected is string name ? Str(name) : expected is int number ? number : (IntPtr)expected;
            object read = property.GetValue((object)it);
            Assert.Equal(expected, read is Il2CppObjectBase o ? o.Pointer : read);
        }
    }

    [Fact]
    public void ResponsesReadTheirNativeFields()
    {
        var errors = IL2CPP.il2cpp_array_new(Il2CppClassPointerStore<string>.NativeClassPtr, 1);
        var userClass = Il2CppClassPointerStore<ItcherUser>.NativeClassPtr;
        var user = New<ItcherUser>();
        // gamer and press_user are left unset, so they must read false.
        Native.Field<int>(user, userClass, "id") = 17;
        Native.Field<IntPtr>(user, userClass, "username") = Str("name");
        Native.Field<IntPtr>(user, userClass, "display_name") = Str("Display");
        Native.Field<bool>(user, userClass, "developer") = true;
        Native.Field<IntPtr>(user, userClass, "url") = Str("https://user");
        Native.Field<IntPtr>(user, userClass, "cover_url") = Str("https://cover");

        var meClass = Il2CppClassPointerStore<ItcherMeResponse>.NativeClassPtr;
        // The response's constructor body fills its fields, so the parameterless proxy constructor
        // has to run it.
        Native.On(meClass, 100663342, (self, args) =>
        {
            Native.Field<IntPtr>(self, meClass, "errors") = errors;
            Native.Field<IntPtr>(self, meClass, "user") = user;
            return IntPtr.Zero;
        });
        var me = new ItcherMeResponse();
        Assert.Equal(errors, me.errors.Pointer);
        Assert.Equal((17, "name", "Display", false, true, false, "https://user", "https://cover"),
            (me.user.id, me.user.username, me.user.display_name, me.user.gamer, me.user.developer, me.user.press_user, me.user.url, me.user.cover_url));

        var games = IL2CPP.il2cpp_array_new(Il2CppClassPointerStore<ItcherGame>.NativeClassPtr, 2);
        var gamesResponse = New<ItcherMyGamesResponse>();
        Native.Field<IntPtr>(gamesResponse, Il2CppClassPointerStore<ItcherMyGamesResponse>.NativeClassPtr, "games") = games;
        Assert.Equal(games, new ItcherMyGamesResponse(gamesResponse).games.Pointer);

        var purchases = IL2CPP.il2cpp_array_new(Il2CppClassPointerStore<ItcherPurchase>.NativeClassPtr, 1);
        var purchasesResponse = New<ItcherPurchasesResponse>();
        Native.Field<IntPtr>(purchasesResponse, Il2CppClassPointerStore<ItcherPurchasesResponse>.NativeClassPtr, "purchases") = purchases;
        Native.Field<IntPtr>(purchasesResponse, Il2CppClassPointerStore<ItcherPurchasesResponse>.NativeClassPtr, "errors") = errors;
        var readPurchases = new ItcherPurchasesResponse(purchasesResponse);
        Assert.Equal((purchases, errors), (readPurchases.purchases.Pointer, readPurchases.errors.Pointer));

        var key = New<ItcherDownloadKey>();
        var keysResponse = New<ItcherDownloadKeysResponse>();
        Native.Field<IntPtr>(keysResponse, Il2CppClassPointerStore<ItcherDownloadKeysResponse>.NativeClassPtr, "download_key") = key;
        Assert.Equal(key, new ItcherDownloadKeysResponse(keysResponse).download_key.Pointer);

        // The results and records carry what they are given.
        var result = new ItcherMeRequestResult { Response = me };
        // Records built with initializers must hand back the values they were given.
        var game = new ItcherGame { title = "Game", earnings = new(new[] { new ItcherEarning { currency = "USD" } }) };
        Assert.Equal((me, "Game"), (result.Response, game.title));
    }

    /// <summary>
    /// These subclasses give a way to call the base classes' pointer constructors.
    /// </summary>
    private sealed class PS4(IntPtr pointer) : PS4Bindings(pointer);

    private sealed class Plain(IntPtr pointer) : Bindings(pointer);

    [Fact]
    public void EpicBindingsBindTheirClassesAndWrapNativePointers()
    {
        // The proxies must bind to exactly these classes, looked up by assembly, namespace and
        // name.
        IntPtr Epic(string ns, string name) => IL2CPP.GetIl2CppClass("Assembly-CSharp-firstpass.dll", ns, name);
        Assert.Equal(Epic("Epic.OnlineServices", "Bindings"), Il2CppClassPointerStore<Bindings>.NativeClassPtr);
        Assert.Equal(Epic("Epic.OnlineServices", "PS4Bindings"), Il2CppClassPointerStore<PS4Bindings>.NativeClassPtr);
        Assert.Equal(Epic("Epic.OnlineServices.RTCAdmin", "OnSetParticipantHardMuteCompleteCallbackInternal"),
            Il2CppClassPointerStore<OnSetParticipantHardMuteCompleteCallbackInternal>.NativeClassPtr);

        var callback = New<OnSetParticipantHardMuteCompleteCallbackInternal>();
        var bindings = New<Bindings>();
        var ps4 = New<PS4Bindings>();
        Assert.Equal((callback, bindings, ps4), (new OnSetParticipantHardMuteCompleteCallbackInternal(callback).Pointer, new Plain(bindings).Pointer, new PS4(ps4).Pointer));
    }

    [Fact]
    public void NativeFailuresThrowAndZeroPointersReadAsNull()
    {
        var itcher = NewItcher();
        var failure = IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Il2CppSystem.Exception>.NativeClassPtr);
        Native.Field<IntPtr>(failure, Il2CppClassPointerStore<Il2CppSystem.Exception>.NativeClassPtr, "_message") = Str("offline");
        // The body throws a native exception. The proxy surfaces it as Il2CppException, with the
        // type name and _message as its text.
        Native.On(ItcherClass, 100663307, (self, args) => throw Native.Raise(failure));
        Assert.Equal("System.Exception: offline", Assert.Throws<Il2CppException>(() => itcher.GetMe(null)).Message);

        // A zero pointer returned from the body reads as null, not as a wrapper around zero.
        Native.On(ItcherClass, 100663311, (self, args) => IntPtr.Zero);
        Assert.Null(itcher.GetPurchasesInternal(null, null));

        // New leaves every field zero, so each pointer-typed property must read null.
        var response = new ItcherMeResponse(New<ItcherMeResponse>());
        var iterator = new Itcher._GetMe_d__6(New<Itcher._GetMe_d__6>());
        Assert.All(new object[] { response.errors, response.user, new ItcherDownloadKeysResponse(New<ItcherDownloadKeysResponse>()).download_key,
            iterator.__4__this, iterator.onComplete, iterator._www_5__2, iterator.__2__current }, Assert.Null);
    }
}
