/*
 * Exposes a native runtime value type that carries a persistency event kind and an ID string, so
 * managed code can read and write its fields in native memory. The static constructor must run
 * first: it resolves the native class and looks up the field and method handles that every
 * property accessor uses. Each instance property adds a field's native offset to the object's
 * address and reads or writes there, so values are never cached on the managed side. The static e
 * property only writes, copying a whole event into the native static field.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Fields;
using MoreMountains.Tools;

namespace MoreMountains.Tools;

public sealed class MMPersistencyEvent : Il2CppSystem.ValueType
{
    public unsafe MMPersistencyEventType PersistencyEventType
    {
        get
        {
            // Reinterprets the bytes at the field's offset as the enum, so each read reflects the
            // current native value.
            return *(MMPersistencyEventType*)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_PersistencyEventType));
        }


        set
        {
            *(MMPersistencyEventType*)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_PersistencyEventType)) = value;
        }
    }

    public unsafe string PersistencyID
    {
        get
        {
            // The field holds a native string pointer, which is converted to a managed string on
            // every read.
            return IL2CPP.Il2CppStringToManaged(*(System.IntPtr*)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_PersistencyID)));
        }


        set
        {
            nint objectAddress = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The new string is stored through the GC write barrier so the collector tracks the
            // new reference stored in the field.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(objectAddress, (nint)((byte*)objectAddress + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_PersistencyID)), Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    public static unsafe MMPersistencyEvent e
    {
        set
        {
            // The boxed value is unboxed to its raw struct data, which is copied into the static
            // field; a null value throws before anything is written.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_e, (void*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(value)));
        }
    }

    private static readonly nint NativeFieldInfoPtr_PersistencyEventType;
    private static readonly nint NativeFieldInfoPtr_PersistencyID;
    private static readonly nint NativeFieldInfoPtr_e;
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_MMPersistencyEventType_String_0;
    private static readonly nint NativeMethodInfoPtr_Trigger_Public_Static_Void_MMPersistencyEventType_String_0;
    static MMPersistencyEvent()
    {
        // The class pointer must be set and the class initialized before the field and method
        // lookups below, which depend on it.
        Il2CppInterop.Runtime.Il2CppClassPointerStore<MMPersistencyEvent>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("MoreMountains.Tools.dll", "MoreMountains.Tools", "MMPersistencyEvent");
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<MMPersistencyEvent>.NativeClassPtr);
        NativeFieldInfoPtr_PersistencyEventType = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<MMPersistencyEvent>.NativeClassPtr, "PersistencyEventType");
        NativeFieldInfoPtr_PersistencyID = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<MMPersistencyEvent>.NativeClassPtr, "PersistencyID");
        NativeFieldInfoPtr_e = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<MMPersistencyEvent>.NativeClassPtr, "e");
        // Method handles are looked up by metadata token rather than by name.
        NativeMethodInfoPtr__ctor_Public_Void_MMPersistencyEventType_String_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<MMPersistencyEvent>.NativeClassPtr, 100665590);
        NativeMethodInfoPtr_Trigger_Public_Static_Void_MMPersistencyEventType_String_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<MMPersistencyEvent>.NativeClassPtr, 100665591);
    }

    /// <summary>
    /// Wraps an existing native object at the given address without allocating.
    /// </summary>
    public MMPersistencyEvent(System.IntPtr pointer) : base(pointer) { }
    /// <summary>
    /// Allocates a new native object but invokes no native constructor.
    /// </summary>
    public MMPersistencyEvent() : base(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<MMPersistencyEvent>.NativeClassPtr)) { }
}
