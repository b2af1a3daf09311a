// Stand-in proxies of the engine's classes that the parts use (not the engine): each binds its
// class, with only the members the parts call.
using System;
using Il2CppInterop.Runtime;

namespace UnityEngine
{
    public class MonoBehaviour : Il2CppSystem.Object
    {
        static MonoBehaviour()
        {
            Il2CppClassPointerStore<MonoBehaviour>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "MonoBehaviour");
        }

        public MonoBehaviour(IntPtr pointer) : base(pointer)
        {
        }
    }

    public sealed class GameObject : Il2CppSystem.Object
    {
        static GameObject()
        {
            Il2CppClassPointerStore<GameObject>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "GameObject");
        }

        public GameObject(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class WWW : Il2CppSystem.Object
    {
        static WWW()
        {
            Il2CppClassPointerStore<WWW>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UnityWebRequestWWWModule.dll", "UnityEngine", "WWW");
        }

        public WWW(IntPtr pointer) : base(pointer)
        {
        }
    }
}

namespace TMPro
{
    public class TextMeshPro : Il2CppSystem.Object
    {
        static TextMeshPro()
        {
            Il2CppClassPointerStore<TextMeshPro>.NativeClassPtr = IL2CPP.GetIl2CppClass("Unity.TextMeshPro.dll", "TMPro", "TextMeshPro");
        }

        public TextMeshPro(IntPtr pointer) : base(pointer)
        {
        }
    }
}
