using System;
using Il2CppInterop.Runtime;

namespace Il2CppSystem.Xml.Linq
{
    /// <summary>
    /// What a change to an XML object reports to its Changing and Changed handlers. Wraps the native object.
    /// </summary>
    public class XObjectChangeEventArgs : Il2CppSystem.Object
    {
        static XObjectChangeEventArgs()
        {
            Il2CppClassPointerStore<XObjectChangeEventArgs>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.Linq.dll", "System.Xml.Linq", "XObjectChangeEventArgs");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<XObjectChangeEventArgs>.NativeClassPtr);
        }

        public XObjectChangeEventArgs(nint pointer) : base(pointer)
        {
        }
    }
}
