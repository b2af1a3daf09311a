using System;
using Il2CppInterop.Runtime;

namespace Il2CppSystem.Xml.Linq
{
    /// <summary>
    /// An XML attribute. Wraps the native object.
    /// </summary>
    public class XAttribute : XObject
    {
        static XAttribute()
        {
            // Assembly, namespace and name must all match the native attribute class.
            Il2CppClassPointerStore<XAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.Linq.dll", "System.Xml.Linq", "XAttribute");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<XAttribute>.NativeClassPtr);
        }

        /// <summary>
        /// Wraps an existing native attribute.
        /// </summary>
        public XAttribute(nint pointer) : base(pointer)
        {
        }
    }
}
