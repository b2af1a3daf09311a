/*
 * Wraps the native iterator object for one GetPurchasesWithUserId run. It holds the position, the
 * last yielded value, the owning Itcher, the game and user ids and the callback for an
 * ItcherPurchasesResult, with no WWW object among its fields. The static constructor caches the
 * native class, six field handles and six method handles. Every interface member forwards to
 * native code through a cached handle and raises native exceptions as managed ones. The properties
 * read and write native memory at each field's offset.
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
    /// The native class is found by the string "&lt;GetPurchasesWithUserId&gt;d__8" in the static
    /// constructor, so that string has to match the native nested class.
    /// </summary>
    [ObfuscatedName("ItchTools.Itcher/<GetPurchasesWithUserId>d__8")]
    public sealed class _GetPurchasesWithUserId_d__8 : Il2CppSystem.Object
    {
        /// <summary>
        /// Handle for the int field holding the iterator's position.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr___1__state;

        /// <summary>
        /// Handle for the field holding the last yielded value.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr___2__current;

        /// <summary>
        /// Handle for the field referring to the owning Itcher.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr___4__this;

        /// <summary>
        /// Handle for the int field exposed as gameId.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr_gameId;

        /// <summary>
        /// Handle for the int field exposed as userId.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr_userId;

        /// <summary>
        /// Handle for the callback field that receives an ItcherPurchasesResult.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr_onComplete;

        /// <summary>
        /// Native constructor taking the starting state. Only the int constructor below calls it.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Int32_0;

        /// <summary>
        /// This handle and the four after it are resolved by numeric token, one for each interface
        /// member wrapper below.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0;

        private static readonly nint NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0;

        private static readonly nint NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0;

        private static readonly nint NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0;

        private static readonly nint NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0;

        /// <summary>
        /// Forwards IDisposable.Dispose. The native method takes no arguments, so a null pointer is
        /// passed for them.
        /// </summary>
        public unsafe void System_IDisposable_Dispose()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr;
            IntPtr* intPtr2 = null;
            // A native exception is returned through the out pointer, and the next line raises it
            // as a managed exception.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Advances the native iterator one step and returns false once it has ended.
        /// </summary>
        public unsafe bool MoveNext()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr;
            IntPtr* intPtr2 = null;
            // The bool comes back boxed as a native object and is unboxed before being read.
            IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr3);
        }

        /// <summary>
        /// Generic IEnumerator&lt;object&gt;.Current. Each read goes to the native getter.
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
                // A zero pointer gives null. Any other pointer is wrapped through the object pool.
                return (intPtr3 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr3);
            }
        }

        /// <summary>
        /// Forwards IEnumerator.Reset with no arguments and raises any native exception.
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
        /// Non-generic IEnumerator.Current through its own native getter, with the same null
        /// mapping.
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
        /// Runs once per type. The nested lookup depends on
        /// Il2CppClassPointerStore&lt;Itcher&gt;.NativeClassPtr, which Itcher's static constructor
        /// stores.
        /// </summary>
        static _GetPurchasesWithUserId_d__8()
        {
            Il2CppClassPointerStore<Itcher._GetPurchasesWithUserId_d__8>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<Itcher>.NativeClassPtr, "<GetPurchasesWithUserId>d__8");
            // Initializes the native class before any of its field or method handles are
            // requested.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Itcher._GetPurchasesWithUserId_d__8>.NativeClassPtr);
            Itcher._GetPurchasesWithUserId_d__8.NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Itcher._GetPurchasesWithUserId_d__8>.NativeClassPtr, "<>1__state");
            Itcher._GetPurchasesWithUserId_d__8.NativeFieldInfoPtr___2__current = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Itcher._GetPurchasesWithUserId_d__8>.NativeClassPtr, "<>2__current");
            Itcher._GetPurchasesWithUserId_d__8.NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Itcher._GetPurchasesWithUserId_d__8>.NativeClassPtr, "<>4__this");
            // Both id fields are resolved by their native names, which must match exactly.
            Itcher._GetPurchasesWithUserId_d__8.NativeFieldInfoPtr_gameId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Itcher._GetPurchasesWithUserId_d__8>.NativeClassPtr, "gameId");
            Itcher._GetPurchasesWithUserId_d__8.NativeFieldInfoPtr_userId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Itcher._GetPurchasesWithUserId_d__8>.NativeClassPtr, "userId");
            Itcher._GetPurchasesWithUserId_d__8.NativeFieldInfoPtr_onComplete = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Itcher._GetPurchasesWithUserId_d__8>.NativeClassPtr, "onComplete");
            // Methods are resolved by numeric token, one per handle, in the same order as the
            // handle fields.
            Itcher._GetPurchasesWithUserId_d__8.NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Itcher._GetPurchasesWithUserId_d__8>.NativeClassPtr, 100663324);
            Itcher._GetPurchasesWithUserId_d__8.NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Itcher._GetPurchasesWithUserId_d__8>.NativeClassPtr, 100663325);
            Itcher._GetPurchasesWithUserId_d__8.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Itcher._GetPurchasesWithUserId_d__8>.NativeClassPtr, 100663326);
            Itcher._GetPurchasesWithUserId_d__8.NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Itcher._GetPurchasesWithUserId_d__8>.NativeClassPtr, 100663327);
            Itcher._GetPurchasesWithUserId_d__8.NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Itcher._GetPurchasesWithUserId_d__8>.NativeClassPtr, 100663328);
            Itcher._GetPurchasesWithUserId_d__8.NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Itcher._GetPurchasesWithUserId_d__8>.NativeClassPtr, 100663329);
        }

        /// <summary>
        /// Wraps a native object that already exists, without allocating or running a native
        /// constructor.
        /// </summary>
        public _GetPurchasesWithUserId_d__8(IntPtr pointer)
            : base(pointer)
        {
        }

        /// <summary>
        /// Allocates the native state machine, then runs its constructor with the initial state.
        /// </summary>
        public unsafe _GetPurchasesWithUserId_d__8(int __1__state)
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Itcher._GetPurchasesWithUserId_d__8>.NativeClassPtr))
        {
            IntPtr intPtr;
            // One slot holding the address of the state int, because value types go to native code
            // by address.
            IntPtr* intPtr2 = stackalloc IntPtr[1];
            *intPtr2 = (IntPtr)(&__1__state);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Plain int at the object pointer plus the field offset. For example, base 0x6000 with
        /// offset 0x10 means the state is at 0x6010.
        /// </summary>
        public unsafe int __1__state
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetPurchasesWithUserId_d__8.NativeFieldInfoPtr___1__state);
                return *(int*)(void*)intPtr;
            }
            set
            {
                *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetPurchasesWithUserId_d__8.NativeFieldInfoPtr___1__state)) = value;
            }
        }

        /// <summary>
        /// Reference field: a read wraps the stored pointer through the pool, with zero giving
        /// null. A write goes through FieldWriteWbarrierStub so the garbage collector sees it.
        /// </summary>
        public unsafe Il2CppSystem.Object __2__current
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetPurchasesWithUserId_d__8.NativeFieldInfoPtr___2__current);
                IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
                Il2CppSystem.Object result = ((intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr2));
                return result;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.FieldWriteWbarrierStub(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetPurchasesWithUserId_d__8.NativeFieldInfoPtr___2__current), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// The owning Itcher, returned as a pool wrapper over the same native object.
        /// </summary>
        public unsafe Itcher __4__this
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetPurchasesWithUserId_d__8.NativeFieldInfoPtr___4__this);
                IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
                Itcher result = ((intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Itcher>(intPtr2));
                return result;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.FieldWriteWbarrierStub(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetPurchasesWithUserId_d__8.NativeFieldInfoPtr___4__this), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Game id stored as a plain int and copied by value at its offset.
        /// </summary>
        public unsafe int gameId
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetPurchasesWithUserId_d__8.NativeFieldInfoPtr_gameId);
                return *(int*)(void*)intPtr;
            }
            set
            {
                *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetPurchasesWithUserId_d__8.NativeFieldInfoPtr_gameId)) = value;
            }
        }

        /// <summary>
        /// User id stored as a plain int and copied by value at its offset.
        /// </summary>
        public unsafe int userId
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetPurchasesWithUserId_d__8.NativeFieldInfoPtr_userId);
                return *(int*)(void*)intPtr;
            }
            set
            {
                *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetPurchasesWithUserId_d__8.NativeFieldInfoPtr_userId)) = value;
            }
        }

        /// <summary>
        /// The completion callback for an ItcherPurchasesResult, held by reference. Assigning a
        /// delegate replaces the one the native iterator holds.
        /// </summary>
        public unsafe Il2CppSystem.Action<ItcherPurchasesResult> onComplete
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetPurchasesWithUserId_d__8.NativeFieldInfoPtr_onComplete);
                IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
                Il2CppSystem.Action<ItcherPurchasesResult> result = ((intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Action<ItcherPurchasesResult>>(intPtr2));
                return result;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Assigning null stores a zero pointer and clears the callback field.
                IL2CPP.FieldWriteWbarrierStub(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetPurchasesWithUserId_d__8.NativeFieldInfoPtr_onComplete), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }
}
