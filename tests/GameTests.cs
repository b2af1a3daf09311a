// Part 002: the game's own classes, with the tests playing the native side.
using System;
using System.Collections.Generic;
using AmongUs.AnimationTestScene;
using AmongUs.GameOptions;
using Il2CppInterop.Runtime;
using Solvedex.DebugTool;
using StandIn;
using TMPro;
using UnityEngine;
using Xunit;
using static ItchToolsTests;

public unsafe class GameTests
{
    /// <summary>
    /// Construction must run the registered native body. After that, the properties read and write
    /// the native fields directly.
    /// </summary>
    [Fact]
    public void AdvancedRoleSettingsButtonIsBuiltNativelyAndReadsItsFields()
    {
        var klass = Il2CppClassPointerStore<AdvancedRoleSettingsButton>.NativeClassPtr;
        var tab = New<GameObject>();
        Native.On(klass, 100670490, (self, args) =>
        {
            Native.Field<int>(self, klass, "Type") = 4;
            Native.Field<IntPtr>(self, klass, "Tab") = tab;
            return IntPtr.Zero;
        });
        var button = new AdvancedRoleSettingsButton();
        // Type reads back as the enum value the body wrote, and Tab as a wrapper over the same
        // pointer.
        Assert.Equal(((RoleTypes)4, tab), (button.Type, button.Tab.Pointer));
        button.Type = (RoleTypes)2;
        button.Tab = null;
        // Assigning null must store a zero pointer. Reading zero must give null, not a wrapper
        // over zero.
        Assert.Equal((2, IntPtr.Zero), (Native.Field<int>(button.Pointer, klass, "Type"), Native.Field<IntPtr>(button.Pointer, klass, "Tab")));
        Assert.Null(button.Tab);
    }

    [Fact]
    public void VisibilityHelperIsBuiltNativelyAndKeepsItsRoot()
    {
        var klass = Il2CppClassPointerStore<AnimationTestScenePanelEditorVisibilityHelper>.NativeClassPtr;
        var built = new List<IntPtr>();
        // Each construction records its instance pointer, so the list shows that the body ran once
        // and for this object.
        Native.On(klass, 100679093, (self, args) => { built.Add(self); return IntPtr.Zero; });
        var helper = new AnimationTestScenePanelEditorVisibilityHelper();
        var root = new GameObject(New<GameObject>());
        helper.root = root;
        Assert.Equal(new[] { helper.Pointer }, built);
        Assert.Equal(root.Pointer, Native.Field<IntPtr>(helper.Pointer, klass, "root"));
        // This must be the same instance, not just an equal one: the object pool returns the
        // wrapper already registered for that pointer.
        Assert.Same(root, helper.root);
    }

    [Fact]
    public void AddCommandsRunsTheNativeStaticMethod()
    {
        // A static method gets a zero instance. Two calls must reach the native side twice, so
        // nothing is cached.
        var calls = new List<IntPtr>();
        Native.On(Il2CppClassPointerStore<CosmeticDebugCommands>.NativeClassPtr, 100665387, (self, args) => { calls.Add(self); return IntPtr.Zero; });
        CosmeticDebugCommands.AddCommands();
        CosmeticDebugCommands.AddCommands();
        Assert.Equal(new[] { IntPtr.Zero, IntPtr.Zero }, calls);
    }

    [Fact]
    public void KeyboardProviderHandsGetTextItsArgumentsAndTheNativeSideCallsBack()
    {
        var klass = Il2CppClassPointerStore<DebugNullKeyboardInputProvider>.NativeClassPtr;
        Native.On(klass, 100679481, (self, args) => IntPtr.Zero);
        // The int argument arrives as a pointer to its value. The delegate is the third argument,
        // and the answer here is "typed/12".
        Native.On(klass, 100679480, (self, args) => Native.Call(args[2], Str(IL2CPP.Il2CppStringToManaged(args[0]) + "/" + *(int*)args[1])));
        var answers = new List<string>();
        new DebugNullKeyboardInputProvider().GetText("typed", 12, (Action<string>)answers.Add);
        Assert.Equal(new[] { "typed/12" }, answers);
    }

    [Fact]
    public void KeyValueOptionStepsNativelyAndReadsItsFields()
    {
        var klass = Il2CppClassPointerStore<KeyValueOption>.NativeClassPtr;
        ref int selected(IntPtr self) => ref Native.Field<int>(self, klass, "Selected");
        var values = New<Il2CppSystem.Collections.Generic.List<Il2CppSystem.Collections.Generic.KeyValuePair<string, int>>>();
        var title = New<TextMeshPro>();
        var value = New<TextMeshPro>();
        Native.On(klass, 100672519, (self, args) =>
        {
            Native.Field<IntPtr>(self, klass, "TitleText") = title;
            Native.Field<IntPtr>(self, klass, "ValueText") = value;
            Native.Field<IntPtr>(self, klass, "Values") = values;
            return IntPtr.Zero;
        });
        Native.On(klass, 100672514, (self, args) => { selected(self) = 5; return IntPtr.Zero; });
        Native.On(klass, 100672515, (self, args) => { Native.Field<int>(self, klass, "oldValue") = selected(self); return IntPtr.Zero; });
        Native.On(klass, 100672516, (self, args) => { selected(self) += 1; return IntPtr.Zero; });
        Native.On(klass, 100672517, (self, args) => { selected(self) -= 3; return IntPtr.Zero; });
        Native.On(klass, 100672518, (self, args) => Native.Box(100 + selected(self)));

        // The expected values depend on this order: Selected is 5 after OnEnable and 6 after
        // Increase. FixedUpdate copies 6 into oldValue, and Decrease leaves 3, so GetInt boxes 100
        // + 3 = 103.
        var option = new KeyValueOption();
        option.OnEnable();
        option.Increase();
        option.FixedUpdate();
        option.Decrease();
        Assert.Equal((3, 6, 103), (option.Selected, option.oldValue, option.GetInt()));
        Assert.Equal((title, value, values), (option.TitleText.Pointer, option.ValueText.Pointer, option.Values.Pointer));

        // A native subclass's override of GetInt is the one that runs.
        var derived = IL2CPP.GetIl2CppClass("Assembly-CSharp.dll", "", "DerivedOption");
        // The override is registered on the derived class only. So -1 comes back only if GetInt
        // goes through the object's virtual method lookup.
        Native.Override(derived, IL2CPP.GetIl2CppMethodByToken(klass, 100672518), (self, args) => Native.Box(-1));
        Assert.Equal(-1, new KeyValueOption(IL2CPP.il2cpp_object_new(derived)).GetInt());
    }

    [Fact]
    public void WinningPlayerDataIsMadeFromAPlayerAndReadsItsFlags()
    {
        var klass = Il2CppClassPointerStore<WinningPlayerData>.NativeClassPtr;
        var player = new GameData.PlayerInfo(New<GameData.PlayerInfo>());
        IntPtr seen = IntPtr.Zero;
        Native.On(klass, 100673759, (self, args) =>
        {
            seen = args[0];
            Native.Field<bool>(self, klass, "IsYou") = true;
            Native.Field<bool>(self, klass, "IsDead") = true;
            return IntPtr.Zero;
        });
        var data = new WinningPlayerData(player);
        Assert.Equal(player.Pointer, seen);
        Assert.Equal((true, false, true), (data.IsYou, data.IsImpostor, data.IsDead));
    }

    [Fact]
    public void NullArgumentsGoAsZeroFlagsAsOneOrZeroAndNativeFailuresThrow()
    {
        var provider = Il2CppClassPointerStore<DebugNullKeyboardInputProvider>.NativeClassPtr;
        var seen = new List<IntPtr>();
        // A null string and a null delegate must go as zero pointers, and so must the null player
        // below.
        Native.On(provider, 100679480, (self, args) => { seen.Add(args[0]); seen.Add(args[2]); return IntPtr.Zero; });
        new DebugNullKeyboardInputProvider(New<DebugNullKeyboardInputProvider>()).GetText(null, 0, null);
        var winner = Il2CppClassPointerStore<WinningPlayerData>.NativeClassPtr;
        Native.On(winner, 100673759, (self, args) => { seen.Add(args[0]); return IntPtr.Zero; });
        var data = new WinningPlayerData((GameData.PlayerInfo)null);
        Assert.Equal(new[] { IntPtr.Zero, IntPtr.Zero, IntPtr.Zero }, seen);

        // The byte is set to 0xFF first, so the check shows a true flag is stored as exactly 1,
        // not left as any nonzero byte.
        Native.Field<byte>(data.Pointer, winner, "IsImpostor") = 0xFF;
        data.IsImpostor = true;
        Assert.Equal(1, Native.Field<byte>(data.Pointer, winner, "IsImpostor"));

        // A failure inside the native body must come back as an Il2CppException that keeps its
        // message.
        Native.On(Il2CppClassPointerStore<KeyValueOption>.NativeClassPtr, 100672516, (self, args) => throw new InvalidOperationException("no values"));
        Assert.Contains("no values", Assert.Throws<Il2CppException>(() => new KeyValueOption(New<KeyValueOption>()).Increase()).Message);
    }
}
