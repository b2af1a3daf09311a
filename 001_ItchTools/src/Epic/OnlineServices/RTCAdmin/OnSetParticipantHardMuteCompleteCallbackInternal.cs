/*
 * Wraps a native IL2CPP multicast delegate type so managed code can hold and pass it. The static
 * constructor runs once, before first use of the type: it finds the native class by assembly,
 * namespace and type name, then uses that class to find the native method handles for the
 * constructor, Invoke, BeginInvoke and EndInvoke. Instances only wrap native objects that already
 * exist.
 */
using System;
using Il2CppInterop.Runtime;

namespace Epic.OnlineServices.RTCAdmin
{
    public sealed class OnSetParticipantHardMuteCompleteCallbackInternal : Il2CppSystem.MulticastDelegate
    {
        /// <summary>
        /// Native method handles, set once in the static constructor and read-only afterwards.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;
        private static readonly IntPtr NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_byref_SetParticipantHardMuteCompleteCallbackInfoInternal_0;
        private static readonly IntPtr NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_byref_SetParticipantHardMuteCompleteCallbackInfoInternal_AsyncCallback_Object_0;
        private static readonly IntPtr NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_byref_SetParticipantHardMuteCompleteCallbackInfoInternal_IAsyncResult_0;

        static OnSetParticipantHardMuteCompleteCallbackInternal()
        {
            // This must run first, since each following lookup reads the class pointer stored
            // here.
            Il2CppClassPointerStore<OnSetParticipantHardMuteCompleteCallbackInternal>.NativeClassPtr = IL2CPP.GetIl2CppClass(@"Assembly-CSharp-firstpass.dll", @"Epic.OnlineServices.RTCAdmin", @"OnSetParticipantHardMuteCompleteCallbackInternal");
            // Each handle is looked up by metadata token within the class found above.
            OnSetParticipantHardMuteCompleteCallbackInternal.NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OnSetParticipantHardMuteCompleteCallbackInternal>.NativeClassPtr, 100670006);
            OnSetParticipantHardMuteCompleteCallbackInternal.NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_byref_SetParticipantHardMuteCompleteCallbackInfoInternal_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OnSetParticipantHardMuteCompleteCallbackInternal>.NativeClassPtr, 100670007);
            OnSetParticipantHardMuteCompleteCallbackInternal.NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_byref_SetParticipantHardMuteCompleteCallbackInfoInternal_AsyncCallback_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OnSetParticipantHardMuteCompleteCallbackInternal>.NativeClassPtr, 100670008);
            OnSetParticipantHardMuteCompleteCallbackInternal.NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_byref_SetParticipantHardMuteCompleteCallbackInfoInternal_IAsyncResult_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OnSetParticipantHardMuteCompleteCallbackInternal>.NativeClassPtr, 100670009);
        }
        
        /// <summary>
        /// Wraps an existing native delegate at this address by handing the pointer to the base
        /// type; no new native object is created here.
        /// </summary>
        public OnSetParticipantHardMuteCompleteCallbackInternal(IntPtr pointer) : base(pointer)
        {
        }
    }
}
