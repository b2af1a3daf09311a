/*
 * Lets managed code read and write the fields of a native IL2CPP object of the runtime class
 * ItchTools.ItcherUser. The static constructor resolves the class, one handle per field and the
 * parameterless constructor once, before any instance member can run. Each property then adds that
 * field's runtime offset to the object's Pointer and reads or writes memory at that address. Int
 * and bool fields are copied directly, while string fields are converted between managed and
 * IL2CPP strings on every get and set.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace ItchTools
{
    [Serializable]
    public class ItcherUser : Il2CppSystem.Object
    {
    	/// <summary>
    	/// Wraps an existing native object without allocating anything or running its native
    	/// constructor.
    	/// </summary>
    	public ItcherUser(IntPtr pointer) : base(pointer)
    	{
    	}
    
        /// <summary>
        /// Allocates a new native object of the class resolved in the static constructor, then runs
        /// the native parameterless constructor on that object.
        /// </summary>
        public unsafe ItcherUser() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ItcherUser>.NativeClassPtr))
        {
            // A null argument array is passed because the native constructor takes no parameters.
            IntPtr* intPtr = null;
            IntPtr intPtr2;
            IL2CPP.il2cpp_runtime_invoke(ItcherUser.NativeMethodInfoPtr__ctor_Public_Void_0, this.Pointer, (void**)intPtr, out intPtr2);
            // If the native constructor threw, intPtr2 holds the native exception, and this call
            // raises it in managed code.
            Il2CppException.RaiseExceptionIfNecessary(intPtr2);
        }
    
    	public unsafe int id
    	{
    		get
    		{
    			// The field offset is asked of the runtime on every access, not cached. The int is
    			// then read in place from the object's memory.
    			IntPtr ptr = this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(ItcherUser.NativeFieldInfoPtr_id);
    			return *(int*)(void*)ptr;
    		}
    		set
    		{
    			IntPtr ptr = this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(ItcherUser.NativeFieldInfoPtr_id);
    			*(int*)(void*)ptr = value;
    		}
    	}
    
    	public unsafe string username
    	{
    		get
    		{
    			IntPtr ptr = this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(ItcherUser.NativeFieldInfoPtr_username);
    			// The field stores a pointer to an IL2CPP string, which is dereferenced and
    			// converted into a new managed string on every read. Changing the returned string
    			// does not change the field.
    			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(void*)ptr);
    		}
    		set
    		{
    			IntPtr pointer = this.Pointer;
    			// The value is converted into a new IL2CPP string, and its pointer is stored
    			// through the write-barrier stub. The int and bool setters instead write directly
    			// into memory.
    			IL2CPP.FieldWriteWbarrierStub(pointer, pointer + (int)IL2CPP.il2cpp_field_get_offset(ItcherUser.NativeFieldInfoPtr_username), IL2CPP.ManagedStringToIl2Cpp(value));
    		}
    	}
    
    	public unsafe string display_name
    	{
    		get
    		{
    			IntPtr ptr = this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(ItcherUser.NativeFieldInfoPtr_display_name);
    			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(void*)ptr);
    		}
    		set
    		{
    			IntPtr pointer = this.Pointer;
    			IL2CPP.FieldWriteWbarrierStub(pointer, pointer + (int)IL2CPP.il2cpp_field_get_offset(ItcherUser.NativeFieldInfoPtr_display_name), IL2CPP.ManagedStringToIl2Cpp(value));
    		}
    	}
    
    	public unsafe bool gamer
    	{
    		get
    		{
    			IntPtr ptr = this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(ItcherUser.NativeFieldInfoPtr_gamer);
    			// The bool is read directly from the field's address, with no conversion, just
    			// like the int field.
    			return *(bool*)(void*)ptr;
    		}
    		set
    		{
    			IntPtr ptr = this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(ItcherUser.NativeFieldInfoPtr_gamer);
    			*(bool*)(void*)ptr = value;
    		}
    	}
    
    	public unsafe bool developer
    	{
    		get
    		{
    			IntPtr ptr = this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(ItcherUser.NativeFieldInfoPtr_developer);
    			return *(bool*)(void*)ptr;
    		}
    		set
    		{
    			IntPtr ptr = this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(ItcherUser.NativeFieldInfoPtr_developer);
    			*(bool*)(void*)ptr = value;
    		}
    	}
    
    	public unsafe bool press_user
    	{
    		get
    		{
    			IntPtr ptr = this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(ItcherUser.NativeFieldInfoPtr_press_user);
    			return *(bool*)(void*)ptr;
    		}
    		set
    		{
    			IntPtr ptr = this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(ItcherUser.NativeFieldInfoPtr_press_user);
    			*(bool*)(void*)ptr = value;
    		}
    	}
    
    	public unsafe string url
    	{
    		get
    		{
    			IntPtr ptr = this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(ItcherUser.NativeFieldInfoPtr_url);
    			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(void*)ptr);
    		}
    		set
    		{
    			IntPtr pointer = this.Pointer;
    			IL2CPP.FieldWriteWbarrierStub(pointer, pointer + (int)IL2CPP.il2cpp_field_get_offset(ItcherUser.NativeFieldInfoPtr_url), IL2CPP.ManagedStringToIl2Cpp(value));
    		}
    	}
    
    	public unsafe string cover_url
    	{
    		get
    		{
    			IntPtr ptr = this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(ItcherUser.NativeFieldInfoPtr_cover_url);
    			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(void*)ptr);
    		}
    		set
    		{
    			IntPtr pointer = this.Pointer;
    			IL2CPP.FieldWriteWbarrierStub(pointer, pointer + (int)IL2CPP.il2cpp_field_get_offset(ItcherUser.NativeFieldInfoPtr_cover_url), IL2CPP.ManagedStringToIl2Cpp(value));
    		}
    	}
    
    	/// <summary>
    	/// These are handles to the native fields, looked up by name in the static constructor. The
    	/// property accessors turn them into offsets each time they run.
    	/// </summary>
    	private static readonly IntPtr NativeFieldInfoPtr_id;
    	private static readonly IntPtr NativeFieldInfoPtr_username;
    	private static readonly IntPtr NativeFieldInfoPtr_display_name;
    	private static readonly IntPtr NativeFieldInfoPtr_gamer;
    	private static readonly IntPtr NativeFieldInfoPtr_developer;
    	private static readonly IntPtr NativeFieldInfoPtr_press_user;
    	private static readonly IntPtr NativeFieldInfoPtr_url;
    	private static readonly IntPtr NativeFieldInfoPtr_cover_url;
    	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    
        static ItcherUser()
        {
            // The class must be resolved first, because every later field and method lookup, and
            // the parameterless constructor's allocation, uses this pointer.
            Il2CppClassPointerStore<ItcherUser>.NativeClassPtr = IL2CPP.GetIl2CppClass("Assembly-CSharp-firstpass.dll", "ItchTools", "ItcherUser");
            // The native class is initialized before its fields and methods are looked up or any
            // instance is created.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ItcherUser>.NativeClassPtr);
            ItcherUser.NativeFieldInfoPtr_id = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ItcherUser>.NativeClassPtr, "id");
            ItcherUser.NativeFieldInfoPtr_username = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ItcherUser>.NativeClassPtr, "username");
            ItcherUser.NativeFieldInfoPtr_display_name = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ItcherUser>.NativeClassPtr, "display_name");
            ItcherUser.NativeFieldInfoPtr_gamer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ItcherUser>.NativeClassPtr, "gamer");
            ItcherUser.NativeFieldInfoPtr_developer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ItcherUser>.NativeClassPtr, "developer");
            ItcherUser.NativeFieldInfoPtr_press_user = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ItcherUser>.NativeClassPtr, "press_user");
            ItcherUser.NativeFieldInfoPtr_url = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ItcherUser>.NativeClassPtr, "url");
            ItcherUser.NativeFieldInfoPtr_cover_url = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ItcherUser>.NativeClassPtr, "cover_url");
            // The native constructor is found by metadata token, not by name. Its handle is what
            // the parameterless constructor invokes.
            ItcherUser.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ItcherUser>.NativeClassPtr, 100663346);
        }
    }
}
