using System;
using Il2CppInterop.Runtime;

namespace Il2CppSystem.Xml.Linq
{
    /// <summary>
    /// Base of the XML tree's nodes and attributes. Wraps the native object.
    /// </summary>
    public class XObject : Il2CppSystem.Object
    {
        static XObject()
        {
            Il2CppClassPointerStore<XObject>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.Linq.dll", "System.Xml.Linq", "XObject");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<XObject>.NativeClassPtr);
        }

        public XObject(nint pointer) : base(pointer)
        {
        }
    }
}
