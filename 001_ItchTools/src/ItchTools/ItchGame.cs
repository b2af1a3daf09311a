/*
 * Holds a game record and its earnings as plain property bags. Both classes derive from
 * Il2CppSystem.Object, and each can be built empty or wrapped around an existing native pointer. A
 * game reaches its earnings through an IL2CPP reference array.
 */
using UnityEngine;
using ItchTools;
using System;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace ItchTools
{
    [System.Serializable]
    public class ItcherGame : Il2CppSystem.Object
    {
        public ItcherGame() { }

        /// <summary>
        /// Wraps an existing IL2CPP object at the given pointer by passing it to the base class
        /// rather than creating a new one.
        /// </summary>
        public ItcherGame(IntPtr pointer) : base(pointer) { }

        public int id { get; set; }
        public string title { get; set; }
        public string type { get; set; }
        public string short_text { get; set; }
        public string url { get; set; }
        public string cover_url { get; set; }
        public string created_at { get; set; }
        public int min_price { get; set; }
        public int views_count { get; set; }
        public int downloads_count { get; set; }
        public int purchase_count { get; set; }
        public bool p_android { get; set; }
        public bool p_linux { get; set; }
        public bool p_osx { get; set; }
        public bool p_windows { get; set; }
        public bool published { get; set; }
        public string published_at { get; set; }
        /// <summary>
        /// Elements stay IL2CPP objects inside this array type; the property is null until
        /// assigned.
        /// </summary>
        public Il2CppReferenceArray<ItcherEarning> earnings { get; set; }
    }
    [Serializable]
    public class ItcherEarning : Il2CppSystem.Object
    {
        public ItcherEarning() { }

        public ItcherEarning(IntPtr pointer) : base(pointer) { }

        public string currency { get; set; }
        public string ammount_formatted { get; set; }
        public int ammount { get; set; }
    }
}
