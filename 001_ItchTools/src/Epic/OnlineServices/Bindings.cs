using System;
using Il2CppInterop.Runtime;

namespace Epic.OnlineServices
{
    public abstract class Bindings : Il2CppSystem.Object
    {
        /// <summary>
        /// Wraps an existing native object; no native class is resolved here.
        /// </summary>
        public Bindings(IntPtr pointer) : base(pointer)
        {
        }
    }
}
