/*
 * Wraps a native IL2CPP object holding three boolean flags so managed code can construct it and
 * read or write those flags directly in native memory. The static constructor resolves the native
 * class, the three field handles and the constructor method once. The properties add a field's
 * offset to the object's address and access the byte there. The public constructor allocates a
 * native object and runs the native constructor with the given player.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;

public class WinningPlayerData : GameData.PlayerOutfit
{
	private static readonly nint NativeFieldInfoPtr_IsYou;

	private static readonly nint NativeFieldInfoPtr_IsImpostor;

	private static readonly nint NativeFieldInfoPtr_IsDead;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_PlayerInfo_0;

	public unsafe WinningPlayerData(GameData.PlayerInfo player)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<WinningPlayerData>.NativeClassPtr))
	{
		// The native invoke takes an array of argument pointers, and its one slot holds the
		// player's native pointer.
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(player);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_PlayerInfo_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
		// Rethrows any exception the native constructor reported, so a failure does not pass
		// silently.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static WinningPlayerData()
	{
		// This must run before the lookups below, because each field and method handle is resolved
		// from this class pointer.
		Il2CppClassPointerStore<WinningPlayerData>.NativeClassPtr = IL2CPP.GetIl2CppClass("Assembly-CSharp.dll", "", "WinningPlayerData");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<WinningPlayerData>.NativeClassPtr);
		NativeFieldInfoPtr_IsYou = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<WinningPlayerData>.NativeClassPtr, "IsYou");
		NativeFieldInfoPtr_IsImpostor = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<WinningPlayerData>.NativeClassPtr, "IsImpostor");
		NativeFieldInfoPtr_IsDead = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<WinningPlayerData>.NativeClassPtr, "IsDead");
		// The constructor is located by its metadata token, not by name.
		NativeMethodInfoPtr__ctor_Public_Void_PlayerInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WinningPlayerData>.NativeClassPtr, 100673759);
	}

	/// <summary>
	/// Wraps an existing native object without running the native constructor; the other
	/// constructor chains here right after allocation.
	/// </summary>
	public WinningPlayerData(IntPtr pointer)
		: base(pointer)
	{
	}

	public unsafe bool IsYou
	{
		get
		{
			// Reads the byte at the object's address plus the field offset.
			return *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_IsYou));
		}
		// Stores 1 or 0 so the native field always holds a canonical boolean.
		set
		{
			*(byte*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_IsYou)) = (value ? ((byte)1) : ((byte)0));
		}
	}

	/// <summary>
	/// Uses the same offset-based access as IsYou, with the IsImpostor field handle.
	/// </summary>
	public unsafe bool IsImpostor
	{
		get
		{
			return *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_IsImpostor));
		}
		set
		{
			*(byte*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_IsImpostor)) = (value ? ((byte)1) : ((byte)0));
		}
	}

	/// <summary>
	/// Uses the same pattern, with the IsDead field handle.
	/// </summary>
	public unsafe bool IsDead
	{
		get
		{
			return *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_IsDead));
		}
		set
		{
			*(byte*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_IsDead)) = (value ? ((byte)1) : ((byte)0));
		}
	}
}
