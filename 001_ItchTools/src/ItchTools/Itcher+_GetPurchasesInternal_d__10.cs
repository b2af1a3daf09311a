/*
 * Wraps the native iterator object for one GetPurchasesInternal run. It holds the position, the
 * last yielded value, the owning Itcher, a url string, the callback for an ItcherPurchasesResult
 * and a UnityEngine.WWW object. The static constructor caches the native class, six field handles
 * and six method handles. Interface members forward to native code through il2cpp_runtime_invoke
 * and raise native exceptions as managed ones. The properties access native memory at each field's
 * offset, and url is converted between managed and native strings on every access.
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
    /// The static constructor looks up the native class by the string
    /// "&lt;GetPurchasesInternal&gt;d__10", and that string has to match the native nested class.
    /// </summary>
    [ObfuscatedName("ItchTools.Itcher/<GetPurchasesInternal>d__10")]
    public sealed class _GetPurchasesInternal_d__10 : Il2CppSystem.Object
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
        /// Handle for the native string field exposed as url.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr_url;

        /// <summary>
        /// Handle for the callback field that receives an ItcherPurchasesResult.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr_onComplete;

        /// <summary>
        /// Handle for the UnityEngine.WWW field.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr__www_5__2;

        /// <summary>
        /// Native constructor taking the starting state as an int. Only the int constructor below
        /// calls it.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Int32_0;

        /// <summary>
        /// This handle and the four after it are resolved by numeric token, one per interface
        /// member wrapper below.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0;

        private static readonly nint NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0;

        private static readonly nint NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0;

        private static readonly nint NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0;

        private static readonly nint NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0;

        /// <summary>
        /// Forwards IDisposable.Dispose with no arguments, so a null pointer is passed for the
        /// argument array.
        /// </summary>
        public unsafe void System_IDisposable_Dispose()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr;
            IntPtr* intPtr2 = null;
            // A native exception is reported through the out pointer rather than thrown, and the
            // following line raises it in managed code.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Advances the native iterator one step and returns whether it should be advanced again.
        /// </summary>
        public unsafe bool MoveNext()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr;
            IntPtr* intPtr2 = null;
            // The native bool comes back boxed, so it has to be unboxed before it can be read.
            IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            // Reads the first byte of the unboxed payload as the bool result.
            return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr3);
        }

        /// <summary>
        /// Generic IEnumerator&lt;object&gt;.Current, fetched from the native getter on each read.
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
        /// Forwards IEnumerator.Reset with no arguments and raises any native exception in managed
        /// code.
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
        /// Non-generic IEnumerator.Current, fetched through its own native getter with the same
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
        /// Runs once per type. The nested class is found under Itcher's class pointer, so Itcher's
        /// static constructor has to have set Il2CppClassPointerStore&lt;Itcher&gt;.NativeClassPtr
        /// before this lookup.
        /// </summary>
        static _GetPurchasesInternal_d__10()
        {
            Il2CppClassPointerStore<Itcher._GetPurchasesInternal_d__10>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<Itcher>.NativeClassPtr, "<GetPurchasesInternal>d__10");
            // Initializes the native class before its fields and methods are looked up.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Itcher._GetPurchasesInternal_d__10>.NativeClassPtr);
            Itcher._GetPurchasesInternal_d__10.NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Itcher._GetPurchasesInternal_d__10>.NativeClassPtr, "<>1__state");
            Itcher._GetPurchasesInternal_d__10.NativeFieldInfoPtr___2__current = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Itcher._GetPurchasesInternal_d__10>.NativeClassPtr, "<>2__current");
            Itcher._GetPurchasesInternal_d__10.NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Itcher._GetPurchasesInternal_d__10>.NativeClassPtr, "<>4__this");
            // The url field is resolved by its native name, which must match exactly.
            Itcher._GetPurchasesInternal_d__10.NativeFieldInfoPtr_url = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Itcher._GetPurchasesInternal_d__10>.NativeClassPtr, "url");
            Itcher._GetPurchasesInternal_d__10.NativeFieldInfoPtr_onComplete = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Itcher._GetPurchasesInternal_d__10>.NativeClassPtr, "onComplete");
            Itcher._GetPurchasesInternal_d__10.NativeFieldInfoPtr__www_5__2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Itcher._GetPurchasesInternal_d__10>.NativeClassPtr, "<www>5__2");
            // Methods are resolved by numeric token, one per handle, in the same order as the
            // handle fields.
            Itcher._GetPurchasesInternal_d__10.NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Itcher._GetPurchasesInternal_d__10>.NativeClassPtr, 100663336);
            Itcher._GetPurchasesInternal_d__10.NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Itcher._GetPurchasesInternal_d__10>.NativeClassPtr, 100663337);
            Itcher._GetPurchasesInternal_d__10.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Itcher._GetPurchasesInternal_d__10>.NativeClassPtr, 100663338);
            Itcher._GetPurchasesInternal_d__10.NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Itcher._GetPurchasesInternal_d__10>.NativeClassPtr, 100663339);
            Itcher._GetPurchasesInternal_d__10.NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Itcher._GetPurchasesInternal_d__10>.NativeClassPtr, 100663340);
            Itcher._GetPurchasesInternal_d__10.NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Itcher._GetPurchasesInternal_d__10>.NativeClassPtr, 100663341);
        }

        /// <summary>
        /// Wraps an existing native object without allocating one or running a native constructor.
        /// </summary>
        public _GetPurchasesInternal_d__10(IntPtr pointer)
            : base(pointer)
        {
        }

        /// <summary>
        /// Allocates the native state machine, then runs its constructor with the initial state.
        /// </summary>
        public unsafe _GetPurchasesInternal_d__10(int __1__state)
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Itcher._GetPurchasesInternal_d__10>.NativeClassPtr))
        {
            IntPtr intPtr;
            // One argument slot holding the address of the int state, because value types go to
            // native code by address.
            IntPtr* intPtr2 = stackalloc IntPtr[1];
            *intPtr2 = (IntPtr)(&__1__state);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Plain int at the object pointer plus the field offset. For example, base 0x4000 with
        /// offset 0x10 reads and writes 0x4010.
        /// </summary>
        public unsafe int __1__state
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetPurchasesInternal_d__10.NativeFieldInfoPtr___1__state);
                return *(int*)(void*)intPtr;
            }
            set
            {
                *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetPurchasesInternal_d__10.NativeFieldInfoPtr___1__state)) = value;
            }
        }

        /// <summary>
        /// Reference field: a read wraps the stored pointer through the pool, with zero giving
        /// null. A write goes through FieldWriteWbarrierStub so the garbage collector sees the
        /// change.
        /// </summary>
        public unsafe Il2CppSystem.Object __2__current
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetPurchasesInternal_d__10.NativeFieldInfoPtr___2__current);
                IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
                Il2CppSystem.Object result = ((intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr2));
                return result;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.FieldWriteWbarrierStub(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetPurchasesInternal_d__10.NativeFieldInfoPtr___2__current), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// The owning Itcher, returned as a pool wrapper over the same native object.
        /// </summary>
        public unsafe Itcher __4__this
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetPurchasesInternal_d__10.NativeFieldInfoPtr___4__this);
                IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
                Itcher result = ((intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Itcher>(intPtr2));
                return result;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.FieldWriteWbarrierStub(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetPurchasesInternal_d__10.NativeFieldInfoPtr___4__this), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Native string field. Each read copies it into a new managed string, so editing that
        /// string does not change the native field.
        /// </summary>
        public unsafe string url
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetPurchasesInternal_d__10.NativeFieldInfoPtr_url);
                // A zero string pointer converts to null.
                return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(void*)intPtr);
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // A write allocates a new native string from the value and stores its pointer with
                // a write barrier. Assigning null stores a zero pointer.
                IL2CPP.FieldWriteWbarrierStub(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetPurchasesInternal_d__10.NativeFieldInfoPtr_url), IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        /// <summary>
        /// The completion callback for an ItcherPurchasesResult, held by reference. Assigning one
        /// replaces the delegate the native iterator holds.
        /// </summary>
        public unsafe Il2CppSystem.Action<ItcherPurchasesResult> onComplete
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetPurchasesInternal_d__10.NativeFieldInfoPtr_onComplete);
                IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
                Il2CppSystem.Action<ItcherPurchasesResult> result = ((intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Action<ItcherPurchasesResult>>(intPtr2));
                return result;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Assigning null writes a zero pointer and clears the callback field.
                IL2CPP.FieldWriteWbarrierStub(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetPurchasesInternal_d__10.NativeFieldInfoPtr_onComplete), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// The UnityEngine.WWW object held in this iterator between MoveNext calls. It reads as
        /// null while the field is zero.
        /// </summary>
        public unsafe UnityEngine.WWW _www_5__2
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetPurchasesInternal_d__10.NativeFieldInfoPtr__www_5__2);
                IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
                UnityEngine.WWW result = ((intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<UnityEngine.WWW>(intPtr2));
                return result;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Stored with a write barrier, like every reference field in this class.
                IL2CPP.FieldWriteWbarrierStub(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(Itcher._GetPurchasesInternal_d__10.NativeFieldInfoPtr__www_5__2), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }
}
