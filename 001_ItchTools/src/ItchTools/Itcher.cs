/*
 * Binds the native ItchTools.Itcher class from Assembly-CSharp-firstpass.dll to managed code. Each
 * request method packs its arguments into a stack array of pointers, invokes the native method
 * through a handle cached by the static constructor, raises any native exception and wraps the
 * returned native enumerator. Three URL strings are static native fields shared by every instance,
 * while jwtKey and apiKey belong to each instance. The nested iterator classes look themselves up
 * under the class pointer this static constructor stores, so it has to run before them.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using ItchTools;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;

namespace ItchTools;

public partial class Itcher : Il2CppSystem.Object
{
    /// <summary>
    /// Handle for the static native string field exposed as MeCallURL.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr_MeCallURL;

    /// <summary>
    /// Handle for the static native string field exposed as DownloadKeysCallURL.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr_DownloadKeysCallURL;

    /// <summary>
    /// Handle for the static native string field exposed as PurchasesCallURL.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr_PurchasesCallURL;

    /// <summary>
    /// Handle for the per-instance string field exposed as jwtKey.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr_jwtKey;

    /// <summary>
    /// Handle for the per-instance string field exposed as apiKey.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr_apiKey;

    /// <summary>
    /// Native constructor that takes a MonoBehaviour. It is used by the public constructor below.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_MonoBehaviour_0;

    /// <summary>
    /// This handle and the four after it back the request methods. Each is resolved by numeric
    /// token in the static constructor.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_GetMe_Public_IEnumerator_Action_1_ItcherMeRequestResult_0;

    private static readonly nint NativeMethodInfoPtr_GetDownloadKeysWithUserId_Public_IEnumerator_Int32_Int32_Action_1_ItcherDownloadKeysResult_0;

    private static readonly nint NativeMethodInfoPtr_GetPurchasesWithUserId_Public_IEnumerator_Int32_Int32_Action_1_ItcherPurchasesResult_0;

    private static readonly nint NativeMethodInfoPtr_GetPurchasesWithEmail_Public_IEnumerator_String_Int32_Action_1_ItcherPurchasesResult_0;

    private static readonly nint NativeMethodInfoPtr_GetPurchasesInternal_Private_IEnumerator_String_Action_1_ItcherPurchasesResult_0;

    /// <summary>
    /// Allocates a native Itcher, then runs its native constructor with the parent. A null parent
    /// is passed as a zero pointer.
    /// </summary>
    public unsafe Itcher(MonoBehaviour parent)
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Itcher>.NativeClassPtr))
    {
        IntPtr intPtr2;
        IntPtr* intPtr3 = stackalloc IntPtr[1];
        *intPtr3 = IL2CPP.Il2CppObjectBaseToPtr(parent);
        // Any native exception is returned through the out pointer, and the next line raises it as
        // a managed exception.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_MonoBehaviour_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr3, out intPtr2);
        Il2CppException.RaiseExceptionIfNecessary(intPtr2);
    }

    /// <summary>
    /// Passes the callback as its only argument and returns the native enumerator wrapped as
    /// Il2CppSystem.Collections.IEnumerator, or null when native code returns a zero pointer.
    /// </summary>
    public unsafe Il2CppSystem.Collections.IEnumerator GetMe(Il2CppSystem.Action<ItcherMeRequestResult> onComplete)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr;
        IntPtr* intPtr2 = stackalloc IntPtr[1];
        *intPtr2 = IL2CPP.Il2CppObjectBaseToPtr(onComplete);
        IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetMe_Public_IEnumerator_Action_1_ItcherMeRequestResult_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
        return (intPtr3 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.IEnumerator>(intPtr3);
    }

    /// <summary>
    /// Both ids go to native code by address, in the order the native method takes them.
    /// </summary>
    public unsafe Il2CppSystem.Collections.IEnumerator GetDownloadKeysWithUserId(int gameId, int userId, Il2CppSystem.Action<ItcherDownloadKeysResult> onComplete)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr;
        // Three argument slots in native parameter order: gameId first, then userId, then the
        // callback.
        IntPtr* intPtr2 = stackalloc IntPtr[3];
        *intPtr2 = (IntPtr)(&gameId);
        intPtr2[1] = (IntPtr)(&userId);
        intPtr2[2] = IL2CPP.Il2CppObjectBaseToPtr(onComplete);
        // The ids are passed by the addresses of the parameters, which stay valid until the call
        // returns.
        IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetDownloadKeysWithUserId_Public_IEnumerator_Int32_Int32_Action_1_ItcherDownloadKeysResult_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
        return (intPtr3 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.IEnumerator>(intPtr3);
    }

    /// <summary>
    /// Same argument layout as GetDownloadKeysWithUserId, but it targets the purchases method and
    /// takes an ItcherPurchasesResult callback.
    /// </summary>
    public unsafe Il2CppSystem.Collections.IEnumerator GetPurchasesWithUserId(int gameId, int userId, Il2CppSystem.Action<ItcherPurchasesResult> onComplete)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr;
        // Three slots: the two id addresses first, then the callback's object pointer.
        IntPtr* intPtr2 = stackalloc IntPtr[3];
        *intPtr2 = (IntPtr)(&gameId);
        intPtr2[1] = (IntPtr)(&userId);
        intPtr2[2] = IL2CPP.Il2CppObjectBaseToPtr(onComplete);
        IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetPurchasesWithUserId_Public_IEnumerator_Int32_Int32_Action_1_ItcherPurchasesResult_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
        return (intPtr3 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.IEnumerator>(intPtr3);
    }

    /// <summary>
    /// The email goes as a native string, the game id by address.
    /// </summary>
    public unsafe Il2CppSystem.Collections.IEnumerator GetPurchasesWithEmail(string email, int gameId, Il2CppSystem.Action<ItcherPurchasesResult> onComplete)
    {
        // The email is first in the argument order, ahead of the game id, and the callback is
        // last.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr;
        IntPtr* intPtr2 = stackalloc IntPtr[3];
        *intPtr2 = IL2CPP.ManagedStringToIl2Cpp(email);
        // Only the game id goes by address; the string slot holds a native string pointer itself.
        intPtr2[1] = (IntPtr)(&gameId);
        intPtr2[2] = IL2CPP.Il2CppObjectBaseToPtr(onComplete);
        IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetPurchasesWithEmail_Public_IEnumerator_String_Int32_Action_1_ItcherPurchasesResult_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
        return (intPtr3 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.IEnumerator>(intPtr3);
    }

    /// <summary>
    /// Takes a url string and a callback, in that order, and returns the native enumerator wrapper,
    /// or null when native code returns none.
    /// </summary>
    public unsafe Il2CppSystem.Collections.IEnumerator GetPurchasesInternal(string url, Il2CppSystem.Action<ItcherPurchasesResult> onComplete)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr;
        IntPtr* intPtr2 = stackalloc IntPtr[2];
        *intPtr2 = IL2CPP.ManagedStringToIl2Cpp(url);
        // The second slot holds the callback's object pointer, which is zero when onComplete is
        // null.
        intPtr2[1] = IL2CPP.Il2CppObjectBaseToPtr(onComplete);
        IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetPurchasesInternal_Private_IEnumerator_String_Action_1_ItcherPurchasesResult_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
        return (intPtr3 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.IEnumerator>(intPtr3);
    }

    /// <summary>
    /// Runs once before the type is used. It finds the class by assembly file, namespace and class
    /// name, all three of which must match the native metadata.
    /// </summary>
    static Itcher()
    {
        Il2CppClassPointerStore<Itcher>.NativeClassPtr = IL2CPP.GetIl2CppClass("Assembly-CSharp-firstpass.dll", "ItchTools", "Itcher");
        // Initializes the native class, which includes its static fields, before any handle is
        // fetched or any URL is read.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Itcher>.NativeClassPtr);
        Itcher.NativeFieldInfoPtr_MeCallURL = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Itcher>.NativeClassPtr, "MeCallURL");
        Itcher.NativeFieldInfoPtr_DownloadKeysCallURL = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Itcher>.NativeClassPtr, "DownloadKeysCallURL");
        Itcher.NativeFieldInfoPtr_PurchasesCallURL = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Itcher>.NativeClassPtr, "PurchasesCallURL");
        Itcher.NativeFieldInfoPtr_jwtKey = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Itcher>.NativeClassPtr, "jwtKey");
        Itcher.NativeFieldInfoPtr_apiKey = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Itcher>.NativeClassPtr, "apiKey");
        // Methods are resolved by numeric token, in the same order as the handle fields above.
        Itcher.NativeMethodInfoPtr__ctor_Public_Void_MonoBehaviour_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Itcher>.NativeClassPtr, 100663306);
        Itcher.NativeMethodInfoPtr_GetMe_Public_IEnumerator_Action_1_ItcherMeRequestResult_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Itcher>.NativeClassPtr, 100663307);
        Itcher.NativeMethodInfoPtr_GetDownloadKeysWithUserId_Public_IEnumerator_Int32_Int32_Action_1_ItcherDownloadKeysResult_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Itcher>.NativeClassPtr, 100663308);
        Itcher.NativeMethodInfoPtr_GetPurchasesWithUserId_Public_IEnumerator_Int32_Int32_Action_1_ItcherPurchasesResult_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Itcher>.NativeClassPtr, 100663309);
        Itcher.NativeMethodInfoPtr_GetPurchasesWithEmail_Public_IEnumerator_String_Int32_Action_1_ItcherPurchasesResult_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Itcher>.NativeClassPtr, 100663310);
        Itcher.NativeMethodInfoPtr_GetPurchasesInternal_Private_IEnumerator_String_Action_1_ItcherPurchasesResult_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Itcher>.NativeClassPtr, 100663311);
    }

    /// <summary>
    /// Wraps an existing native Itcher. It allocates nothing and runs no native constructor.
    /// </summary>
    public Itcher(IntPtr pointer)
        : base(pointer)
    {
    }

    /// <summary>
    /// Static native field, so one value is shared by every Itcher. The getter copies the stored
    /// string pointer into a local and converts it to a managed string.
    /// </summary>
    public static unsafe string MeCallURL
    {
        get
        {
            IntPtr intPtr2;
            IL2CPP.il2cpp_field_static_get_value(Itcher.NativeFieldInfoPtr_MeCallURL, &intPtr2);
            return IL2CPP.Il2CppStringToManaged(intPtr2);
        }
        set
        {
            // Converts the value to a new native string before storing it in the static field.
            IL2CPP.il2cpp_field_static_set_value(Itcher.NativeFieldInfoPtr_MeCallURL, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    /// <summary>
    /// Static native field shared by all instances, read by copying its pointer out and converting
    /// it to a managed string.
    /// </summary>
    public static unsafe string DownloadKeysCallURL
    {
        get
        {
            IntPtr intPtr2;
            IL2CPP.il2cpp_field_static_get_value(Itcher.NativeFieldInfoPtr_DownloadKeysCallURL, &intPtr2);
            return IL2CPP.Il2CppStringToManaged(intPtr2);
        }
        set
        {
            // Stores a new native string made from the value.
            IL2CPP.il2cpp_field_static_set_value(Itcher.NativeFieldInfoPtr_DownloadKeysCallURL, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    /// <summary>
    /// Static native field shared by all instances. Each read returns a new managed copy.
    /// </summary>
    public static unsafe string PurchasesCallURL
    {
        get
        {
            IntPtr intPtr2;
            IL2CPP.il2cpp_field_static_get_value(Itcher.NativeFieldInfoPtr_PurchasesCallURL, &intPtr2);
            return IL2CPP.Il2CppStringToManaged(intPtr2);
        }
        set
        {
            // Stores a new native string made from the value.
            IL2CPP.il2cpp_field_static_set_value(Itcher.NativeFieldInfoPtr_PurchasesCallURL, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    /// <summary>
    /// Per-instance native string read at the object pointer plus the field offset and copied into
    /// a managed string, with a zero pointer giving null.
    /// </summary>
    public unsafe string jwtKey
    {
        get
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher.NativeFieldInfoPtr_jwtKey);
            return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(void*)intPtr);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // A write allocates a native string and stores its pointer with a write barrier so the
            // garbage collector tracks it.
            IL2CPP.FieldWriteWbarrierStub(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(Itcher.NativeFieldInfoPtr_jwtKey), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    /// <summary>
    /// Per-instance native string with the same read rule as jwtKey: each read copies it, and a
    /// zero pointer gives null.
    /// </summary>
    public unsafe string apiKey
    {
        get
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Itcher.NativeFieldInfoPtr_apiKey);
            return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(void*)intPtr);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // A write allocates a native string and stores it with a write barrier. Null stores a
            // zero pointer.
            IL2CPP.FieldWriteWbarrierStub(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(Itcher.NativeFieldInfoPtr_apiKey), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }
}
