using System;
using Il2CppInterop.Runtime;

namespace Il2CppSystem.Xml.Linq
{
    /// <summary>
    /// An expanded XML name. Wraps the native object.
    /// </summary>
    public class XName : Il2CppSystem.Object
    {
        static XName()
        {
            // Resolved by assembly, namespace and name, which must all match the native class.
            Il2CppClassPointerStore<XName>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.Linq.dll", "System.Xml.Linq", "XName");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<XName>.NativeClassPtr);
        }

        public XName(nint pointer) : base(pointer)
        {
        }
    }
}
