using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem.Xml.Linq;

namespace MS.Internal.Xml.Linq.ComponentModel
{
	/// <summary>
	/// The one element or attribute of a name under an element, read when the descriptor asks for it.
	/// </summary>
	public class XDeferredSingleton<T> : Il2CppSystem.Object where T : XObject
	{
		static XDeferredSingleton()
		{
			// Closes the native open generic over T's native class.
			Il2CppClassPointerStore<XDeferredSingleton<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("System.Xml.Linq.dll", "MS.Internal.Xml.Linq.ComponentModel", "XDeferredSingleton`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[]
			{
				Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr))
			})).TypeHandle.value);
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<XDeferredSingleton<T>>.NativeClassPtr);
		}

		public XDeferredSingleton(IntPtr pointer) : base(pointer)
		{
		}
	}
}
