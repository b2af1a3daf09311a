/*
 * Managed wrapper for the native IL2CPP class Bindings; the static constructor binds it to that
 * native class, and instances only wrap existing native objects.
 */
using System;
using Il2CppInterop.Runtime;

namespace Epic.OnlineServices
{
    public abstract class Bindings : Il2CppSystem.Object
    {
        static Bindings()
        {
            Il2CppClassPointerStore<Bindings>.NativeClassPtr = IL2CPP.GetIl2CppClass("Assembly-CSharp-firstpass.dll", "Epic.OnlineServices", "Bindings");
            // Runs the native class initializer once the pointer is stored, so the class is ready
            // before any instance is used.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Bindings>.NativeClassPtr);
        }

        /// <summary>
        /// Wraps an existing native object.
        /// </summary>
        public Bindings(IntPtr pointer) : base(pointer)
        {
        }
    }
}
