using System;
using Il2CppInterop.Runtime;

/// <summary>
/// Proxy of the game's player data holder; only its nested player records are used here.
/// </summary>
public class GameData : Il2CppSystem.Object
{
	static GameData()
	{
		Il2CppClassPointerStore<GameData>.NativeClassPtr = IL2CPP.GetIl2CppClass("Assembly-CSharp.dll", "", "GameData");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<GameData>.NativeClassPtr);
	}

	public GameData(IntPtr pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// A player's look; WinningPlayerData extends it with the end-of-game flags.
	/// </summary>
	public class PlayerOutfit : Il2CppSystem.Object
	{
		static PlayerOutfit()
		{
			// Nested classes are found under GameData's class pointer.
			Il2CppClassPointerStore<PlayerOutfit>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<GameData>.NativeClassPtr, "PlayerOutfit");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PlayerOutfit>.NativeClassPtr);
		}

		public PlayerOutfit(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	public class PlayerInfo : Il2CppSystem.Object
	{
		static PlayerInfo()
		{
			Il2CppClassPointerStore<PlayerInfo>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<GameData>.NativeClassPtr, "PlayerInfo");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PlayerInfo>.NativeClassPtr);
		}

		public PlayerInfo(IntPtr pointer)
			: base(pointer)
		{
		}
	}
}
