/*
 * Lets managed code drive a native IL2CPP feedback object: run its initialization, reset and
 * constructor, and read or replace its four event references. The static constructor resolves the
 * native class once, runs its class initializer and caches field and method handles in static
 * readonly fields. Every member below depends on those handles, so nothing here works until that
 * constructor has finished. Method wrappers pack arguments into a pointer array, find the override
 * through the native object, invoke it and rethrow any native exception. The event properties read
 * and write references directly at native field offsets.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using UltEvents;
using System;

namespace MoreMountains.Feedbacks;

public class MMF_UltEvents : MMF_Feedback
{
    static MMF_UltEvents()
    {
        Il2CppClassPointerStore<MMF_UltEvents>.NativeClassPtr = IL2CPP.GetIl2CppClass("MoreMountains.Feedbacks.dll", "MoreMountains.Feedbacks", "MMF_UltEvents");
        // Runs the native class's static initialization so that static fields such as
        // FeedbackTypeAuthorized hold their set values before anything reads them.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MMF_UltEvents>.NativeClassPtr);

        nint classPtr = Il2CppClassPointerStore<MMF_UltEvents>.NativeClassPtr;
        NativeFieldInfoPtr_FeedbackTypeAuthorized = IL2CPP.GetIl2CppField(classPtr, "FeedbackTypeAuthorized");
        NativeFieldInfoPtr_PlayEvents = IL2CPP.GetIl2CppField(classPtr, "PlayEvents");
        NativeFieldInfoPtr_StopEvents = IL2CPP.GetIl2CppField(classPtr, "StopEvents");
        NativeFieldInfoPtr_InitializationEvents = IL2CPP.GetIl2CppField(classPtr, "InitializationEvents");
        NativeFieldInfoPtr_ResetEvents = IL2CPP.GetIl2CppField(classPtr, "ResetEvents");
        // Method handles are found by metadata token rather than by name, so these tokens must
        // match the native assembly that is loaded.
        NativeMethodInfoPtr_CustomInitialization_Protected_Virtual_Void_MMF_Player_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100665434);
        NativeMethodInfoPtr_CustomPlayFeedback_Protected_Virtual_Void_Vector3_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100665435);
        NativeMethodInfoPtr_CustomStopFeedback_Protected_Virtual_Void_Vector3_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100665436);
        NativeMethodInfoPtr_CustomReset_Protected_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100665437);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100665438);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 783551, XrefRangeEnd = 783552, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public override unsafe void CustomInitialization(MMF_Player owner) {
        // Called only for its check: it throws if this wrapper has no native object, before any
        // argument is prepared.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);

        nint* args = stackalloc nint[1];
        // A null owner is passed to native code as a zero pointer.
        args[0] = IL2CPP.Il2CppObjectBaseToPtr(owner);

        // Resolves the override for the object's actual native class, so a native subclass's
        // version runs rather than necessarily this class's.
        nint method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_CustomInitialization_Protected_Virtual_Void_MMF_Player_0);
        IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out nint ex);
        // ex is non-zero only when native code threw; this call turns it into a managed exception.
        Il2CppException.RaiseExceptionIfNecessary(ex);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 783562, XrefRangeEnd = 783567, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public override unsafe void CustomReset() {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);

        nint method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_CustomReset_Protected_Virtual_Void_0);
        // The method takes no parameters, so a null argument array is passed.
        IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out nint ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe MMF_UltEvents() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<MMF_UltEvents>.NativeClassPtr))
    {
        // The chained constructor has already allocated the native object and bound this wrapper
        // to it; this call then runs the native parameterless constructor on that object.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out nint ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);
    }

    /// <summary>
    /// Wraps an existing native object without running any native constructor.
    /// </summary>
    public MMF_UltEvents(nint pointer) : base(pointer)
    {
    }

    /// <summary>
    /// Instance fields are reached by offset within the object, while the static field is read
    /// through the runtime's static-value call.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr_FeedbackTypeAuthorized;
    private static readonly nint NativeFieldInfoPtr_PlayEvents;
    private static readonly nint NativeFieldInfoPtr_StopEvents;
    private static readonly nint NativeFieldInfoPtr_InitializationEvents;
    private static readonly nint NativeFieldInfoPtr_ResetEvents;
    private static readonly nint NativeMethodInfoPtr_CustomInitialization_Protected_Virtual_Void_MMF_Player_0;
    private static readonly nint NativeMethodInfoPtr_CustomPlayFeedback_Protected_Virtual_Void_Vector3_Single_0;
    private static readonly nint NativeMethodInfoPtr_CustomStopFeedback_Protected_Virtual_Void_Vector3_Single_0;
    private static readonly nint NativeMethodInfoPtr_CustomReset_Protected_Virtual_Void_0;
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

    public static unsafe bool FeedbackTypeAuthorized
    {
        get
        {
            bool value;
            // Copies the native static value into the local; there is no setter, so managed code
            // can only read it.
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_FeedbackTypeAuthorized, &value);
            return value;
        }
    }

    public unsafe UltEvent PlayEvents
    {
        get
        {
            // The field's address is the native object pointer plus the field's offset, which is
            // queried again on each access.
            nint fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_PlayEvents);
            nint value = *(nint*)fieldAddress;
            // A zero reference maps to null; otherwise the raw pointer is wrapped as an UltEvent.
            return value == 0 ? null : Il2CppObjectPool.Get<UltEvent>(value);
        }

        set
        {
            nint pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The store goes through the GC write barrier so the native collector sees the new
            // reference, and assigning null writes zero.
            IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_PlayEvents), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Same offset read and barrier write as PlayEvents, against the StopEvents field handle.
    /// </summary>
    public unsafe UltEvent StopEvents
    {
        get
        {
            nint fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_StopEvents);
            nint value = *(nint*)fieldAddress;
            return value == 0 ? null : Il2CppObjectPool.Get<UltEvent>(value);
        }

        set
        {
            nint pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_StopEvents), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Same pattern again for the InitializationEvents field.
    /// </summary>
    public unsafe UltEvent InitializationEvents
    {
        get
        {
            nint fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_InitializationEvents);
            nint value = *(nint*)fieldAddress;
            return value == 0 ? null : Il2CppObjectPool.Get<UltEvent>(value);
        }

        set
        {
            nint pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_InitializationEvents), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Same pattern for the ResetEvents field; each property uses only its own cached handle.
    /// </summary>
    public unsafe UltEvent ResetEvents
    {
        get
        {
            nint fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_ResetEvents);
            nint value = *(nint*)fieldAddress;
            return value == 0 ? null : Il2CppObjectPool.Get<UltEvent>(value);
        }

        set
        {
            nint pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_ResetEvents), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
}
