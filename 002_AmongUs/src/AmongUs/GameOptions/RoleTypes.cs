namespace AmongUs.GameOptions;

/// <summary>
/// The game's role kinds, stored as a native enum field; the values come from the native side.
/// </summary>
public enum RoleTypes
{
}
