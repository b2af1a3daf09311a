/*
 * Lets managed code drive a NameSerializer object that lives in the IL2CPP runtime. The static
 * constructor looks up the native class, its expandedName field and three native methods once, and
 * stores them in static fields. Each instance member packs its arguments into a pointer array and
 * runs the matching native method through il2cpp_runtime_invoke. Any native exception is then
 * rethrown on the managed side. The pointer constructor wraps an object that already exists, while
 * the serialization constructor allocates a new native object and then runs its native
 * constructor.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem.Xml.Linq
{
    [System.Serializable]
    public sealed class NameSerializer : Il2CppSystem.Object
    {
        public unsafe NameSerializer(Il2CppSystem.Runtime.Serialization.SerializationInfo info, Il2CppSystem.Runtime.Serialization.StreamingContext context) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<NameSerializer>.NativeClassPtr))
        {
            // Receives the native exception pointer from the invoke; zero means none, and
            // RaiseExceptionIfNecessary below throws only when it is nonzero.
            nint intPtr = 0;
            // Slot order must match the native parameter order: SerializationInfo first,
            // StreamingContext second.
            void** ptr = stackalloc void*[2];
            *ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(info);
            // StreamingContext is a value type, so the invoke is given a pointer to its unboxed
            // data rather than to the boxed object.
            ptr[1] = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(context));
            IL2CPP.il2cpp_runtime_invoke(NameSerializer.NativeMethodInfoPtr__ctor_Private_Void_SerializationInfo_StreamingContext_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }
        public unsafe Il2CppSystem.Object System_Runtime_Serialization_IObjectReference_GetRealObject(Il2CppSystem.Runtime.Serialization.StreamingContext context)
        {
            // The returned pointer is discarded; the call only checks that this wrapper refers to
            // a native object before any work starts.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint intPtr = 0;
            void** ptr = stackalloc void*[1];
            *ptr = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(context));
            nint intPtr2 = IL2CPP.il2cpp_runtime_invoke(NameSerializer.NativeMethodInfoPtr_System_Runtime_Serialization_IObjectReference_GetRealObject_Private_Virtual_Final_New_Object_StreamingContext_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            // A zero native result becomes null; any other pointer is handed to
            // Il2CppObjectPool.Get, which returns a wrapper for it.
            return (intPtr2 == 0) ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr2);
        }
        public unsafe void System_Runtime_Serialization_ISerializable_GetObjectData(Il2CppSystem.Runtime.Serialization.SerializationInfo info, Il2CppSystem.Runtime.Serialization.StreamingContext context)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint intPtr = 0;
            void** ptr = stackalloc void*[2];
            *ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(info);
            ptr[1] = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(context));
            IL2CPP.il2cpp_runtime_invoke(NameSerializer.NativeMethodInfoPtr_System_Runtime_Serialization_ISerializable_GetObjectData_Private_Virtual_Final_New_Void_SerializationInfo_StreamingContext_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }
        /// <summary>
        /// Runs once, before any member is used, so every static pointer below is set before the
        /// methods read it.
        /// </summary>
        static NameSerializer()
        {
            Il2CppClassPointerStore<NameSerializer>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.Linq.dll", "System.Xml.Linq", "NameSerializer");
            // Runs the native class initializer before the field and methods are looked up on that
            // class.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<NameSerializer>.NativeClassPtr);
            NameSerializer.NativeFieldInfoPtr_expandedName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NameSerializer>.NativeClassPtr, "expandedName");
            // Methods are resolved by metadata token, so these constants must match the loaded
            // System.Xml.Linq assembly.
            NameSerializer.NativeMethodInfoPtr__ctor_Private_Void_SerializationInfo_StreamingContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NameSerializer>.NativeClassPtr, 100663312);
            NameSerializer.NativeMethodInfoPtr_System_Runtime_Serialization_IObjectReference_GetRealObject_Private_Virtual_Final_New_Object_StreamingContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NameSerializer>.NativeClassPtr, 100663313);
            NameSerializer.NativeMethodInfoPtr_System_Runtime_Serialization_ISerializable_GetObjectData_Private_Virtual_Final_New_Void_SerializationInfo_StreamingContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NameSerializer>.NativeClassPtr, 100663314);
        }
        /// <summary>
        /// Wraps an existing native object at pointer; it neither allocates nor runs the native
        /// constructor.
        /// </summary>
        public NameSerializer(nint pointer) : base(pointer)
        {
        }
        public unsafe string expandedName
        {
            get
            {
                // The field address is the object's base address plus the field offset; the slot
                // there holds a pointer to a native string.
                nint value = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NameSerializer.NativeFieldInfoPtr_expandedName));
                return IL2CPP.Il2CppStringToManaged(*(nint*)value);
            }
            set
            {
                nint intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The new native string is stored through a write-barrier helper, so the runtime's
                // garbage collector sees the changed reference.
                IL2CPP.FieldWriteWbarrierStub(intPtr, (nint)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NameSerializer.NativeFieldInfoPtr_expandedName)), IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }
        /// <summary>
        /// Set once in the static constructor and read by the expandedName property.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr_expandedName;
        private static readonly nint NativeMethodInfoPtr__ctor_Private_Void_SerializationInfo_StreamingContext_0;
        private static readonly nint NativeMethodInfoPtr_System_Runtime_Serialization_IObjectReference_GetRealObject_Private_Virtual_Final_New_Object_StreamingContext_0;
        private static readonly nint NativeMethodInfoPtr_System_Runtime_Serialization_ISerializable_GetObjectData_Private_Virtual_Final_New_Void_SerializationInfo_StreamingContext_0;
    }
}
