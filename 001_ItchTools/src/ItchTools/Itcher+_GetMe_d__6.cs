/*
 * Wraps the native iterator object for one GetMe run. It holds the position, the last yielded
 * value, the owning Itcher, the callback for an ItcherMeRequestResult and a UnityEngine.WWW
 * object. The static constructor caches the native class, five field handles and six method
 * handles. MoveNext, Current, Dispose and Reset forward to native code through those handles, and
 * native exceptions are raised as managed ones. The properties work directly on native memory at
 * each field's offset.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.Runtime;

namespace ItchTools;

public partial class Itcher
{
    /// <summary>
    /// The native lookup uses the string "&lt;GetMe&gt;d__6" given in the static constructor, so
    /// that string has to match the native nested class.
    /// </summary>
    [ObfuscatedName("ItchTools.Itcher/<GetMe>d__6")]
    public sealed class _GetMe_d__6 : Il2CppSystem.Object
    {
        /// <summary>
        /// Handle for the int field holding the iterator's position.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr___1__state;

        /// <summary>
        /// Handle for the field holding the value last yielded.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr___2__current;

        /// <summary>
        /// Handle for the field referring back to the owning Itcher.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr___4__this;

        /// <summary>
        /// Handle for the callback field that receives an ItcherMeRequestResult.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr_onComplete;

        /// <summary>
        /// Handle for the UnityEngine.WWW field.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr__www_5__2;

        /// <summary>
        /// Native constructor that takes the starting state. Only the int constructor below uses
        /// it.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Int32_0;

        /// <summary>
        /// This handle and the four after it belong to the interface members below. All are looked
        /// up by numeric token in the static constructor.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0;

        private static readonly nint NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0;

        private static readonly nint NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0;

        private static readonly nint NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0;

        private static readonly nint NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0;

        /// <summary>
        /// Forwards IDisposable.Dispose with an empty argument list, passed as a null pointer.
        /// </summary>
        public unsafe void System_IDisposable_Dispose()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr;
            IntPtr* intPtr2 = null;
            // Any native exception is returned through the out pointer instead of propagating, so
            // the next line has to run for the failure to reach the caller.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Runs one step of the native iterator. It returns false once the native code reports that
        /// it has finished.
        /// </summary>
        public unsafe bool MoveNext()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr;
            IntPtr* intPtr2 = null;
            // The bool result arrives as a boxed native object, so it is unboxed and then its
            // first byte is read.
            IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr3);
        }

        /// <summary>
        /// Generic IEnumerator&lt;object&gt;.Current. It asks the native getter on every read and
        /// does not cache the value on the managed side.
        /// </summary>
        public unsafe Il2CppSystem.Object System_Collections_Generic_IEnumerator_System_Object__Current
        {
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr intPtr;
                IntPtr* intPtr2 = null;
                IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out intPtr);
                Il2CppException.RaiseExceptionIfNecessary(intPtr);
                // A zero pointer gives null. Any other pointer gives the pooled managed wrapper
                // for that native object.
                return (intPtr3 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr3);
            }
        }

        /// <summary>
        /// Forwards IEnumerator.Reset. It passes no arguments and raises any native exception as a
        /// managed one.
        /// </summary>
        public unsafe void System_Collections_IEnumerator_Reset()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr;
            IntPtr* intPtr2 = null;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Non-generic IEnumerator.Current, served by a separate native getter handle with the same
        /// null mapping.
        /// </summary>
        public unsafe Il2CppSystem.Object System_Collections_IEnumerator_Current
        {
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr intPtr;
                IntPtr* intPtr2 = null;
                IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out intPtr);
                Il2CppException.RaiseExceptionIfNecessary(intPtr);
                return (intPtr3 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr3);
            }
        }

        /// <summary>
        /// Runs once per type. It needs Il2CppClassPointerStore&lt;Itcher&gt;.NativeClassPtr, which
        /// Itcher's static constructor sets, because the nested class is found under Itcher's
        /// native class.
        /// </summary>
        static _GetMe_d__6()
        {
            Il2CppClassPointerStore<Itcher._GetMe_d__6>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<Itcher>.NativeClassPtr, "<GetMe>d__6");
            // Initializes the native class before any of its fields or methods are resolved.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Itcher._GetMe_d__6>.NativeClassPtr);
            // Field names here are native names and must match exactly, including any angle
            // brackets.
            Itcher._GetMe_d__6.NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Itcher._GetMe_d__6>.NativeClassPtr, "<>1__state");
            Itcher._GetMe_d__6.NativeFieldInfoPtr___2__current = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Itcher._GetMe_d__6>.NativeClassPtr, "<>2__current");
            Itcher._GetMe_d__6.NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Itcher._GetMe_d__6>.NativeClassPtr, "<>4__this");
            Itcher._GetMe_d__6.NativeFieldInfoPtr_onComplete = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Itcher._GetMe_d__6>.NativeClassPtr, "onComplete");
            Itcher._GetMe_d__6.NativeFieldInfoPtr__www_5__2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Itcher._GetMe_d__6>.NativeClassPtr, "<www>5__2");
            // Each method is resolved by its numeric token. The tokens run consecutively in the
            // same order as the handle fields.
            Itcher._GetMe_d__6.NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Itcher._GetMe_d__6>.NativeClassPtr, 100663312);
            Itcher._GetMe_d__6.NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Itcher._GetMe_d__6>.NativeClassPtr, 100663313);
            Itcher._GetMe_d__6.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Itcher._GetMe_d__6>.NativeClassPtr, 100663314);
            Itcher._GetMe_d__6.NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Itcher._GetMe_d__6>.NativeClassPtr, 100663315);
            Itcher._GetMe_d__6.NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Itcher._GetMe_d__6>.NativeClassPtr, 100663316);
            Itcher._GetMe_d__6.NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Itcher._GetMe_d__6>.NativeClassPtr, 100663317);
        }

        /// <summary>
        /// Wraps an existing native object. No allocation happens and no native constructor runs.
        /// </summary>
        public _GetMe_d__6(IntPtr pointer)
            : base(pointer)
        {
        }

        /// <summary>
        /// Allocates the native state machine, then runs its constructor with the initial state.
        /// </summary>
        public unsafe _GetMe_d__6(int __1__state)
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Itcher._GetMe_d__6>.NativeClassPtr))
        {
            IntPtr intPtr;
            // One argument slot, holding the address of the state parameter, because native code
            // takes ints by address.
            IntPtr* intPtr2 = stackalloc IntPtr[1];
            *intPtr2 = (IntPtr)(&__1__state);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Plain int read and written at the object pointer plus the field offset. For example,
        /// base 0x3000 with offset 0x10 means the state is at 0x3010.
        /// </summary>
        public unsafe int __1__state
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetMe_d__6.NativeFieldInfoPtr___1__state);
                return *(int*)(void*)intPtr;
            }
            set
            {
                *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetMe_d__6.NativeFieldInfoPtr___1__state)) = value;
            }
        }

        /// <summary>
        /// The value last yielded. A read wraps the stored pointer through the pool, with zero
        /// giving null. A write uses FieldWriteWbarrierStub so the garbage collector tracks the
        /// reference.
        /// </summary>
        public unsafe Il2CppSystem.Object __2__current
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetMe_d__6.NativeFieldInfoPtr___2__current);
                IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
                Il2CppSystem.Object result = ((intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr2));
                return result;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Assigning null stores a zero pointer, because Il2CppObjectBaseToPtr maps null to
                // zero.
                IL2CPP.FieldWriteWbarrierStub(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetMe_d__6.NativeFieldInfoPtr___2__current), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// The owning Itcher, returned as a pool wrapper over the same native instance.
        /// </summary>
        public unsafe Itcher __4__this
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetMe_d__6.NativeFieldInfoPtr___4__this);
                IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
                Itcher result = ((intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Itcher>(intPtr2));
                return result;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.FieldWriteWbarrierStub(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetMe_d__6.NativeFieldInfoPtr___4__this), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// The completion callback for an ItcherMeRequestResult, kept as a native delegate
        /// reference. A write replaces the delegate the native iterator will use.
        /// </summary>
        public unsafe Il2CppSystem.Action<ItcherMeRequestResult> onComplete
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetMe_d__6.NativeFieldInfoPtr_onComplete);
                IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
                Il2CppSystem.Action<ItcherMeRequestResult> result = ((intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Action<ItcherMeRequestResult>>(intPtr2));
                return result;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.FieldWriteWbarrierStub(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetMe_d__6.NativeFieldInfoPtr_onComplete), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// The UnityEngine.WWW object kept in the iterator between MoveNext calls. It reads as null
        /// while the field is zero.
        /// </summary>
        public unsafe UnityEngine.WWW _www_5__2
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetMe_d__6.NativeFieldInfoPtr__www_5__2);
                IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
                UnityEngine.WWW result = ((intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<UnityEngine.WWW>(intPtr2));
                return result;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.FieldWriteWbarrierStub(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetMe_d__6.NativeFieldInfoPtr__www_5__2), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }
}
