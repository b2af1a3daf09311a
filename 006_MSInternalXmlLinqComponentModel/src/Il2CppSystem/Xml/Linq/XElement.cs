using System;
using Il2CppInterop.Runtime;

namespace Il2CppSystem.Xml.Linq
{
    /// <summary>
    /// An XML element. Wraps the native object.
    /// </summary>
    public class XElement : XObject
    {
        static XElement()
        {
            // Resolved from System.Xml.Linq.dll; all three strings must match the native class.
            Il2CppClassPointerStore<XElement>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.Linq.dll", "System.Xml.Linq", "XElement");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<XElement>.NativeClassPtr);
        }

        public XElement(nint pointer) : base(pointer)
        {
        }
    }
}
