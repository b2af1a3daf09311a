/*
 * Wraps the native iterator object for one GetPurchasesWithEmail run. It holds the position, the
 * last yielded value, the owning Itcher, a game id, an email string and the callback for an
 * ItcherPurchasesResult. Among its fields there is no WWW object. The static constructor caches
 * the native class, six field handles and six method handles. The interface members forward to
 * native code through those handles, and the properties work on native memory at each field's
 * offset. The email is converted between managed and native strings on every access.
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
    /// The native class is looked up by the string "&lt;GetPurchasesWithEmail&gt;d__9" in the
    /// static constructor, so that string has to match the native class.
    /// </summary>
    [ObfuscatedName("ItchTools.Itcher/<GetPurchasesWithEmail>d__9")]
    public sealed class _GetPurchasesWithEmail_d__9 : Il2CppSystem.Object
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
        /// Handle for the native string field exposed as email.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr_email;

        /// <summary>
        /// Handle for the callback field that receives an ItcherPurchasesResult.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr_onComplete;

        /// <summary>
        /// Native constructor taking the starting state. Only the int constructor below invokes it.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Int32_0;

        /// <summary>
        /// This handle and the four after it are found by numeric token, one for each interface
        /// member wrapper below.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0;

        private static readonly nint NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0;

        private static readonly nint NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0;

        private static readonly nint NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0;

        private static readonly nint NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0;

        /// <summary>
        /// Forwards IDisposable.Dispose with a null argument array, since the native method takes
        /// no arguments.
        /// </summary>
        public unsafe void System_IDisposable_Dispose()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr;
            IntPtr* intPtr2 = null;
            // A native exception does not propagate through this call. It is returned through the
            // out pointer and raised on the next line.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Runs one step of the native iterator and reports whether there are more steps.
        /// </summary>
        public unsafe bool MoveNext()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr;
            IntPtr* intPtr2 = null;
            // The native bool result is boxed, so it is unboxed before being read as a single
            // byte.
            IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr3);
        }

        /// <summary>
        /// Generic IEnumerator&lt;object&gt;.Current. The native getter is called on every read.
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
                // Zero gives null. Any other pointer is wrapped by the object pool.
                return (intPtr3 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr3);
            }
        }

        /// <summary>
        /// Forwards IEnumerator.Reset and raises any native exception in managed code.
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
        /// Non-generic IEnumerator.Current, with its own native getter and the same null mapping.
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
        /// Runs once per type. The lookup reads
        /// Il2CppClassPointerStore&lt;Itcher&gt;.NativeClassPtr, so Itcher's static constructor has
        /// to have stored the parent class pointer first.
        /// </summary>
        static _GetPurchasesWithEmail_d__9()
        {
            Il2CppClassPointerStore<Itcher._GetPurchasesWithEmail_d__9>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<Itcher>.NativeClassPtr, "<GetPurchasesWithEmail>d__9");
            // Initializes the native class before its field and method handles are fetched.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Itcher._GetPurchasesWithEmail_d__9>.NativeClassPtr);
            Itcher._GetPurchasesWithEmail_d__9.NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Itcher._GetPurchasesWithEmail_d__9>.NativeClassPtr, "<>1__state");
            Itcher._GetPurchasesWithEmail_d__9.NativeFieldInfoPtr___2__current = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Itcher._GetPurchasesWithEmail_d__9>.NativeClassPtr, "<>2__current");
            Itcher._GetPurchasesWithEmail_d__9.NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Itcher._GetPurchasesWithEmail_d__9>.NativeClassPtr, "<>4__this");
            Itcher._GetPurchasesWithEmail_d__9.NativeFieldInfoPtr_gameId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Itcher._GetPurchasesWithEmail_d__9>.NativeClassPtr, "gameId");
            // The email field is resolved by its native name, which must match exactly.
            Itcher._GetPurchasesWithEmail_d__9.NativeFieldInfoPtr_email = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Itcher._GetPurchasesWithEmail_d__9>.NativeClassPtr, "email");
            Itcher._GetPurchasesWithEmail_d__9.NativeFieldInfoPtr_onComplete = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Itcher._GetPurchasesWithEmail_d__9>.NativeClassPtr, "onComplete");
            // Methods are resolved by numeric token, one per handle, in the same order as the
            // handle fields.
            Itcher._GetPurchasesWithEmail_d__9.NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Itcher._GetPurchasesWithEmail_d__9>.NativeClassPtr, 100663330);
            Itcher._GetPurchasesWithEmail_d__9.NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Itcher._GetPurchasesWithEmail_d__9>.NativeClassPtr, 100663331);
            Itcher._GetPurchasesWithEmail_d__9.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Itcher._GetPurchasesWithEmail_d__9>.NativeClassPtr, 100663332);
            Itcher._GetPurchasesWithEmail_d__9.NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Itcher._GetPurchasesWithEmail_d__9>.NativeClassPtr, 100663333);
            Itcher._GetPurchasesWithEmail_d__9.NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Itcher._GetPurchasesWithEmail_d__9>.NativeClassPtr, 100663334);
            Itcher._GetPurchasesWithEmail_d__9.NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Itcher._GetPurchasesWithEmail_d__9>.NativeClassPtr, 100663335);
        }

        /// <summary>
        /// Wraps an existing native object. It allocates nothing and calls no native constructor.
        /// </summary>
        public _GetPurchasesWithEmail_d__9(IntPtr pointer)
            : base(pointer)
        {
        }

        /// <summary>
        /// Allocates the native state machine, then runs its constructor with the initial state.
        /// </summary>
        public unsafe _GetPurchasesWithEmail_d__9(int __1__state)
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Itcher._GetPurchasesWithEmail_d__9>.NativeClassPtr))
        {
            IntPtr intPtr;
            // One slot holding the address of the state int, since value-type arguments go to
            // native code by address.
            IntPtr* intPtr2 = stackalloc IntPtr[1];
            *intPtr2 = (IntPtr)(&__1__state);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Plain int at the object pointer plus the field offset. For example, an object at 0x5000
        /// with offset 0x10 keeps its state at 0x5010.
        /// </summary>
        public unsafe int __1__state
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetPurchasesWithEmail_d__9.NativeFieldInfoPtr___1__state);
                return *(int*)(void*)intPtr;
            }
            set
            {
                *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetPurchasesWithEmail_d__9.NativeFieldInfoPtr___1__state)) = value;
            }
        }

        /// <summary>
        /// Reference field: a read wraps the stored pointer, with zero giving null. A write uses
        /// FieldWriteWbarrierStub so the garbage collector sees the new reference.
        /// </summary>
        public unsafe Il2CppSystem.Object __2__current
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetPurchasesWithEmail_d__9.NativeFieldInfoPtr___2__current);
                IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
                Il2CppSystem.Object result = ((intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr2));
                return result;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.FieldWriteWbarrierStub(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetPurchasesWithEmail_d__9.NativeFieldInfoPtr___2__current), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// The owning Itcher, returned as a pool wrapper over the same native instance.
        /// </summary>
        public unsafe Itcher __4__this
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetPurchasesWithEmail_d__9.NativeFieldInfoPtr___4__this);
                IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
                Itcher result = ((intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Itcher>(intPtr2));
                return result;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.FieldWriteWbarrierStub(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetPurchasesWithEmail_d__9.NativeFieldInfoPtr___4__this), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Game id stored as a plain int and copied by value at its offset.
        /// </summary>
        public unsafe int gameId
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetPurchasesWithEmail_d__9.NativeFieldInfoPtr_gameId);
                return *(int*)(void*)intPtr;
            }
            set
            {
                *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetPurchasesWithEmail_d__9.NativeFieldInfoPtr_gameId)) = value;
            }
        }

        /// <summary>
        /// Native string field. A read copies it into a new managed string, so changes to the
        /// result never reach native memory.
        /// </summary>
        public unsafe string email
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetPurchasesWithEmail_d__9.NativeFieldInfoPtr_email);
                // A zero pointer converts to null.
                return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(void*)intPtr);
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // A write allocates a new native string from the value and stores its pointer with
                // a write barrier. Null stores a zero pointer.
                IL2CPP.FieldWriteWbarrierStub(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetPurchasesWithEmail_d__9.NativeFieldInfoPtr_email), IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        /// <summary>
        /// The callback for an ItcherPurchasesResult, held as a native delegate reference. Setting
        /// it replaces the delegate the native iterator will use.
        /// </summary>
        public unsafe Il2CppSystem.Action<ItcherPurchasesResult> onComplete
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetPurchasesWithEmail_d__9.NativeFieldInfoPtr_onComplete);
                IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
                Il2CppSystem.Action<ItcherPurchasesResult> result = ((intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Action<ItcherPurchasesResult>>(intPtr2));
                return result;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Assigning null stores a zero pointer and clears the field.
                IL2CPP.FieldWriteWbarrierStub(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetPurchasesWithEmail_d__9.NativeFieldInfoPtr_onComplete), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }
}
