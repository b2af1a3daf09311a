/*
 * Wraps the native iterator object that holds the state of one GetDownloadKeysWithUserId run: its
 * position, the value it last yielded, the owning Itcher, the game and user ids, the completion
 * callback and a UnityEngine.WWW object. The static constructor resolves the native class, its
 * seven fields and six methods once, and every other member works through those cached handles.
 * Methods forward to native code through il2cpp_runtime_invoke and turn a native exception into a
 * managed one. Properties read or write native memory at each field's offset. A caller advances
 * the iterator with MoveNext and reads Current between steps.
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
    /// The static constructor finds the native class by the string
    /// "&lt;GetDownloadKeysWithUserId&gt;d__7" under Itcher's class, so that string, not this C#
    /// class name, has to match the native class.
    /// </summary>
    [ObfuscatedName("ItchTools.Itcher/<GetDownloadKeysWithUserId>d__7")]
    public sealed class _GetDownloadKeysWithUserId_d__7 : Il2CppSystem.Object
    {
        /// <summary>
        /// Handle for the native field holding the iterator's position. The static constructor
        /// fills it, and each access of __1__state turns it into a byte offset.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr___1__state;

        /// <summary>
        /// Handle for the native field holding the value last yielded, read and written through
        /// __2__current.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr___2__current;

        /// <summary>
        /// Handle for the native field pointing back to the Itcher instance this iterator belongs
        /// to.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr___4__this;

        /// <summary>
        /// Handle for the native int field with the game id, exposed as gameId.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr_gameId;

        /// <summary>
        /// Handle for the native int field with the user id, exposed as userId.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr_userId;

        /// <summary>
        /// Handle for the native field holding the callback that takes an ItcherDownloadKeysResult.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr_onComplete;

        /// <summary>
        /// Handle for the native field holding the UnityEngine.WWW object, exposed as _www_5__2.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr__www_5__2;

        /// <summary>
        /// Native constructor taking the starting state as an int. Only the int constructor below
        /// invokes it.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Int32_0;

        /// <summary>
        /// This handle and the four after it are looked up by numeric token in the static
        /// constructor. Each is passed to il2cpp_runtime_invoke by the wrapper of the same name.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0;

        private static readonly nint NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0;

        private static readonly nint NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0;

        private static readonly nint NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0;

        private static readonly nint NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0;

        /// <summary>
        /// Forwards IDisposable.Dispose to the native object. The native method takes no arguments,
        /// so a null pointer stands in for the argument array.
        /// </summary>
        public unsafe void System_IDisposable_Dispose()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr;
            IntPtr* intPtr2 = null;
            // A native exception does not unwind through this call. It comes back in the out
            // pointer, and the next line raises it as a managed exception when that pointer is not
            // zero.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Advances the native iterator by one step. It returns true while the iterator has more to
        /// do and false once it has finished.
        /// </summary>
        public unsafe bool MoveNext()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr;
            IntPtr* intPtr2 = null;
            // Like every native return value, the bool comes back boxed as a native object, which
            // is why the result is unboxed before it is read.
            IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            // il2cpp_object_unbox points at the boxed payload, and its first byte is read as the
            // bool.
            return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr3);
        }

        /// <summary>
        /// Current as seen through IEnumerator&lt;object&gt;. Each read calls the native getter
        /// rather than reading __2__current directly.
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
                // A zero pointer means there is no current value and gives null. Any other pointer
                // is mapped by the object pool to a managed wrapper for that native object.
                return (intPtr3 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr3);
            }
        }

        /// <summary>
        /// Forwards IEnumerator.Reset to the native object. It passes no arguments, and any native
        /// exception is raised as a managed one.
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
        /// Current as seen through the non-generic IEnumerator. It has its own native getter handle
        /// but follows the same rule: a zero pointer gives null.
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
        /// Runs once, before the type is first used. The nested class is looked up under Itcher's
        /// native class, so Il2CppClassPointerStore&lt;Itcher&gt;.NativeClassPtr, which Itcher's
        /// static constructor assigns, has to be set before this lookup.
        /// </summary>
        static _GetDownloadKeysWithUserId_d__7()
        {
            Il2CppClassPointerStore<Itcher._GetDownloadKeysWithUserId_d__7>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<Itcher>.NativeClassPtr, "<GetDownloadKeysWithUserId>d__7");
            // Native class initialization happens before any field or method handle is requested
            // from the class.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Itcher._GetDownloadKeysWithUserId_d__7>.NativeClassPtr);
            // Fields are found by their native names, which can include angle brackets. Each name
            // must match the native field exactly.
            Itcher._GetDownloadKeysWithUserId_d__7.NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Itcher._GetDownloadKeysWithUserId_d__7>.NativeClassPtr, "<>1__state");
            Itcher._GetDownloadKeysWithUserId_d__7.NativeFieldInfoPtr___2__current = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Itcher._GetDownloadKeysWithUserId_d__7>.NativeClassPtr, "<>2__current");
            Itcher._GetDownloadKeysWithUserId_d__7.NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Itcher._GetDownloadKeysWithUserId_d__7>.NativeClassPtr, "<>4__this");
            Itcher._GetDownloadKeysWithUserId_d__7.NativeFieldInfoPtr_gameId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Itcher._GetDownloadKeysWithUserId_d__7>.NativeClassPtr, "gameId");
            Itcher._GetDownloadKeysWithUserId_d__7.NativeFieldInfoPtr_userId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Itcher._GetDownloadKeysWithUserId_d__7>.NativeClassPtr, "userId");
            Itcher._GetDownloadKeysWithUserId_d__7.NativeFieldInfoPtr_onComplete = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Itcher._GetDownloadKeysWithUserId_d__7>.NativeClassPtr, "onComplete");
            Itcher._GetDownloadKeysWithUserId_d__7.NativeFieldInfoPtr__www_5__2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Itcher._GetDownloadKeysWithUserId_d__7>.NativeClassPtr, "<www>5__2");
            // Methods are resolved by numeric token rather than by name, one token per method in
            // the same order as the handle fields above.
            Itcher._GetDownloadKeysWithUserId_d__7.NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Itcher._GetDownloadKeysWithUserId_d__7>.NativeClassPtr, 100663318);
            Itcher._GetDownloadKeysWithUserId_d__7.NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Itcher._GetDownloadKeysWithUserId_d__7>.NativeClassPtr, 100663319);
            Itcher._GetDownloadKeysWithUserId_d__7.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Itcher._GetDownloadKeysWithUserId_d__7>.NativeClassPtr, 100663320);
            Itcher._GetDownloadKeysWithUserId_d__7.NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Itcher._GetDownloadKeysWithUserId_d__7>.NativeClassPtr, 100663321);
            Itcher._GetDownloadKeysWithUserId_d__7.NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Itcher._GetDownloadKeysWithUserId_d__7>.NativeClassPtr, 100663322);
            Itcher._GetDownloadKeysWithUserId_d__7.NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Itcher._GetDownloadKeysWithUserId_d__7>.NativeClassPtr, 100663323);
        }

        /// <summary>
        /// Wraps a native object that already exists. Nothing is allocated and no native
        /// constructor runs, so this is the path the object pool uses for pointers returned from
        /// native code.
        /// </summary>
        public _GetDownloadKeysWithUserId_d__7(IntPtr pointer)
            : base(pointer)
        {
        }

        /// <summary>
        /// Allocates the native state machine, then runs its constructor with the initial state.
        /// </summary>
        public unsafe _GetDownloadKeysWithUserId_d__7(int __1__state)
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Itcher._GetDownloadKeysWithUserId_d__7>.NativeClassPtr))
        {
            IntPtr intPtr;
            // The single argument slot holds the address of the int parameter, because value-type
            // arguments go to native code by address. The parameter stays alive until the call
            // returns.
            IntPtr* intPtr2 = stackalloc IntPtr[1];
            *intPtr2 = (IntPtr)(&__1__state);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Read and written in place at the object pointer plus the field offset. For example, an
        /// object at 0x2000 with an offset of 0x10 keeps its state at 0x2010. Because the field is
        /// a plain int, no write barrier is used.
        /// </summary>
        public unsafe int __1__state
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetDownloadKeysWithUserId_d__7.NativeFieldInfoPtr___1__state);
                return *(int*)(void*)intPtr;
            }
            set
            {
                *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetDownloadKeysWithUserId_d__7.NativeFieldInfoPtr___1__state)) = value;
            }
        }

        /// <summary>
        /// Reference field: a read takes the raw pointer and wraps it through the pool, with zero
        /// giving null. A write goes through FieldWriteWbarrierStub so the native garbage collector
        /// sees the new reference.
        /// </summary>
        public unsafe Il2CppSystem.Object __2__current
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetDownloadKeysWithUserId_d__7.NativeFieldInfoPtr___2__current);
                IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
                Il2CppSystem.Object result = ((intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr2));
                return result;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Il2CppObjectBaseToPtr turns a null value into a zero pointer, so assigning null
                // clears the native field.
                IL2CPP.FieldWriteWbarrierStub(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetDownloadKeysWithUserId_d__7.NativeFieldInfoPtr___2__current), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// The Itcher that owns this run. A read returns a pool wrapper over that same native
        /// Itcher.
        /// </summary>
        public unsafe Itcher __4__this
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetDownloadKeysWithUserId_d__7.NativeFieldInfoPtr___4__this);
                IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
                Itcher result = ((intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Itcher>(intPtr2));
                return result;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.FieldWriteWbarrierStub(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetDownloadKeysWithUserId_d__7.NativeFieldInfoPtr___4__this), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Game id stored as a plain int, copied by value in both directions at its field offset.
        /// </summary>
        public unsafe int gameId
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetDownloadKeysWithUserId_d__7.NativeFieldInfoPtr_gameId);
                return *(int*)(void*)intPtr;
            }
            set
            {
                *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetDownloadKeysWithUserId_d__7.NativeFieldInfoPtr_gameId)) = value;
            }
        }

        /// <summary>
        /// User id stored as a plain int, copied by value in both directions at its field offset.
        /// </summary>
        public unsafe int userId
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetDownloadKeysWithUserId_d__7.NativeFieldInfoPtr_userId);
                return *(int*)(void*)intPtr;
            }
            set
            {
                *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetDownloadKeysWithUserId_d__7.NativeFieldInfoPtr_userId)) = value;
            }
        }

        /// <summary>
        /// The completion callback, a native Action over ItcherDownloadKeysResult held by
        /// reference. Assigning a new delegate here replaces the one the native iterator holds.
        /// </summary>
        public unsafe Il2CppSystem.Action<ItcherDownloadKeysResult> onComplete
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetDownloadKeysWithUserId_d__7.NativeFieldInfoPtr_onComplete);
                IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
                Il2CppSystem.Action<ItcherDownloadKeysResult> result = ((intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Action<ItcherDownloadKeysResult>>(intPtr2));
                return result;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.FieldWriteWbarrierStub(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetDownloadKeysWithUserId_d__7.NativeFieldInfoPtr_onComplete), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// The native UnityEngine.WWW object held in this iterator's fields between MoveNext calls.
        /// It reads as null while the field holds a zero pointer.
        /// </summary>
        public unsafe UnityEngine.WWW _www_5__2
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetDownloadKeysWithUserId_d__7.NativeFieldInfoPtr__www_5__2);
                IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
                UnityEngine.WWW result = ((intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<UnityEngine.WWW>(intPtr2));
                return result;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.FieldWriteWbarrierStub(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetDownloadKeysWithUserId_d__7.NativeFieldInfoPtr__www_5__2), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }
}
