/*
 * Wraps a serializable native class whose one field, ObjectDatas, holds a string-to-string
 * dictionary for a scene's persisted object data. The static constructor resolves the native class
 * and the field and constructor handles before any instance is used. The parameterless constructor
 * allocates a native object and then runs the native constructor on it, while the pointer
 * constructor only wraps an existing object.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Fields;
using MoreMountains.Tools;

namespace MoreMountains.Tools;

[Serializable]
public class MMPersistencySceneData : Il2CppSystem.Object
{
    public unsafe DictionaryStringString ObjectDatas
    {
        get
        {
            nint fieldAddress = (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_ObjectDatas));
            nint objectPointer = *(nint*)fieldAddress;
            // A zero pointer maps to null; otherwise the object pool supplies a managed object for
            // that native pointer.
            return objectPointer == 0 ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<DictionaryStringString>(objectPointer);
        }


        set
        {
            nint objectAddress = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The plain pointer conversion lets a null value store zero and clear the field, and
            // the write barrier keeps the collector aware of the stored reference.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(objectAddress, (nint)((byte*)objectAddress + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_ObjectDatas)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    private static readonly nint NativeFieldInfoPtr_ObjectDatas;
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
    static MMPersistencySceneData()
    {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<MMPersistencySceneData>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("MoreMountains.Tools.dll", "MoreMountains.Tools", "MMPersistencySceneData");
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<MMPersistencySceneData>.NativeClassPtr);
        NativeFieldInfoPtr_ObjectDatas = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<MMPersistencySceneData>.NativeClassPtr, "ObjectDatas");
        NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<MMPersistencySceneData>.NativeClassPtr, 100665589);
    }

    [CallerCount(344)]
    [CachedScanResults(RefRangeStart = 11, RefRangeEnd = 355, XrefRangeStart = 11, XrefRangeEnd = 355, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe MMPersistencySceneData() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<MMPersistencySceneData>.NativeClassPtr))
    {
        // The native constructor takes no parameters, so a null argument array is passed after the
        // allocation done by the chained constructor.
        nint* arguments = null;
        System.IntPtr __exception_ = default;
        var __result_ = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out __exception_);
        // Any exception thrown by the native constructor is raised here as a managed exception.
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception_);
    }

    /// <summary>
    /// Used when a native instance already exists; no allocation or constructor call happens.
    /// </summary>
    public MMPersistencySceneData(System.IntPtr pointer) : base(pointer) { }
}
