/*
 * Exposes a Unity MonoBehaviour that lives in the IL2CPP runtime to managed code, forwarding every
 * field access and method call to its native counterpart. The static constructors resolve the
 * native class, field handles and method handles once, and all accessors and methods depend on
 * those cached pointers. Field properties read and write the native object's memory at the
 * resolved field offsets. Methods pass the native object pointer to il2cpp_runtime_invoke and
 * rethrow any native exception as a managed one. A nested wrapper type covers the iterator object
 * that TeleportSequence returns, so callers can step it with MoveNext and read Current.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using MoreMountains.Feedbacks;
using MoreMountains.Tools;
using UnityEngine;

namespace MoreMountains.Feel;

/// <summary>
/// Managed wrapper over a native MoreMountains.Feel component: it keeps no managed state of its
/// own, so every property and method reaches into the native object that the base wrapper points
/// to.
/// </summary>
public class FeelSquashAndStretchCarController : MonoBehaviour
{
    /// <summary>
    /// Wraps the native iterator object that TeleportSequence returns; its members call straight
    /// into the native implementation with no virtual lookup, since the type is sealed.
    /// </summary>
    [ObfuscatedName("MoreMountains.Feel.FeelSquashAndStretchCarController+<TeleportSequence>d__18")]
    public sealed class _TeleportSequence_d__18 : Il2CppSystem.Object
    {
        /// <summary>
        /// Field and method handles for the iterator, filled once by the static constructor below
        /// and shared by all instances; each accessor needs them before it can compute an offset or
        /// invoke a method.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr___1__state;

        private static readonly IntPtr NativeFieldInfoPtr___2__current;

        private static readonly IntPtr NativeFieldInfoPtr___4__this;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Int32_0;

        private static readonly IntPtr NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0;

        private static readonly IntPtr NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0;

        static _TeleportSequence_d__18()
        {
            // The iterator type is looked up as a nested type of the outer controller's native
            // class, so the outer class pointer has to be valid when this runs.
            Il2CppClassPointerStore<_TeleportSequence_d__18>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<FeelSquashAndStretchCarController>.NativeClassPtr, "<TeleportSequence>d__18");
            // Runs the native class initializer so that static data is ready before any field or
            // method handle is used.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<_TeleportSequence_d__18>.NativeClassPtr);
            // Fields are resolved by their exact native names; a name that does not match leaves
            // the handle unusable for the offset reads below.
            NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_TeleportSequence_d__18>.NativeClassPtr, "<>1__state");
            NativeFieldInfoPtr___2__current = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_TeleportSequence_d__18>.NativeClassPtr, "<>2__current");
            NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_TeleportSequence_d__18>.NativeClassPtr, "<>4__this");
            // Methods are resolved by metadata token rather than by name; each token maps to
            // exactly one of the handles used by the wrappers below.
            NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_TeleportSequence_d__18>.NativeClassPtr, 100663414);
            NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_TeleportSequence_d__18>.NativeClassPtr, 100663415);
            NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_TeleportSequence_d__18>.NativeClassPtr, 100663416);
            NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_TeleportSequence_d__18>.NativeClassPtr, 100663417);
            NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_TeleportSequence_d__18>.NativeClassPtr, 100663418);
            NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_TeleportSequence_d__18>.NativeClassPtr, 100663419);
        }

        [CallerCount(344)]
        [CachedScanResults(RefRangeStart = 11, RefRangeEnd = 355, XrefRangeStart = 11, XrefRangeEnd = 355, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void System_IDisposable_Dispose()
        {
            // The result is discarded; the call is kept for its check that this wrapper still
            // points at a native object, so the method fails before reaching the invoke.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            void** param = null;
            // No arguments are passed, so the parameter array is null; any exception thrown
            // natively comes back through exc instead of unwinding here.
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, out exc);
            // Turns a non-zero native exception pointer into a managed exception, so callers see
            // native failures as ordinary throws.
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 773096, XrefRangeEnd = 773099, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe bool MoveNext()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            void** param = null;
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // The native bool comes back boxed; unboxing yields a pointer to its storage, and any
            // non-zero first byte reads as true, so false ends the iteration.
            return *(byte*)(void*)IL2CPP.il2cpp_object_unbox(intPtr) != 0;
        }

        public unsafe Il2CppSystem.Object System_Collections_Generic_IEnumerator_System_Object__Current
        {
            [CallerCount(5)]
            [CachedScanResults(RefRangeStart = 20784, RefRangeEnd = 20789, XrefRangeStart = 20784, XrefRangeEnd = 20789, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default(IntPtr);
                void** param = null;
                IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, out exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                // A zero pointer means the iterator currently holds no value and maps to null;
                // otherwise the object pool returns a managed wrapper for the native object.
                return (intPtr != IntPtr.Zero) ? Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr) : null;
            }
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 773099, XrefRangeEnd = 773104, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void System_Collections_IEnumerator_Reset()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            void** param = null;
            // Invoked for its side effect only; the return pointer is not kept, unlike in
            // MoveNext.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        public unsafe Il2CppSystem.Object System_Collections_IEnumerator_Current
        {
            [CallerCount(5)]
            [CachedScanResults(RefRangeStart = 20784, RefRangeEnd = 20789, XrefRangeStart = 20784, XrefRangeEnd = 20789, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default(IntPtr);
                void** param = null;
                IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, out exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return (intPtr != IntPtr.Zero) ? Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr) : null;
            }
        }

        public _TeleportSequence_d__18(IntPtr pointer)
            : base(pointer)
        {
        }

        /// <summary>
        /// Reads and writes the iterator's int state directly in native memory at the field offset,
        /// with no write barrier because it holds no reference.
        /// </summary>
        public unsafe int __1__state
        {
            get
            {
                return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state));
            }
            set
            {
                *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state)) = value;
            }
        }

        public unsafe Il2CppSystem.Object __2__current
        {
            get
            {
                IntPtr intPtr = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___2__current));
                return (intPtr != IntPtr.Zero) ? Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr) : null;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Reference fields are stored through the GC write barrier so the native collector
                // records the new reference; a plain pointer store could leave it unseen.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___2__current)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Returns the controller this iterator belongs to, wrapped from the stored pointer, or
        /// null when that pointer is zero.
        /// </summary>
        public unsafe FeelSquashAndStretchCarController __4__this
        {
            get
            {
                IntPtr intPtr = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this));
                return (intPtr != IntPtr.Zero) ? Il2CppObjectPool.Get<FeelSquashAndStretchCarController>(intPtr) : null;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }

    /// <summary>
    /// Cached handles for the controller's native fields and methods; every property and method
    /// below depends on them, and they are set only in the static constructor.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_Speed;

    private static readonly IntPtr NativeFieldInfoPtr_RotationSpeed;

    private static readonly IntPtr NativeFieldInfoPtr_BoundaryCollider;

    private static readonly IntPtr NativeFieldInfoPtr_Trails;

    private static readonly IntPtr NativeFieldInfoPtr_TeleportFeedbacks;

    private static readonly IntPtr NativeFieldInfoPtr__input;

    private static readonly IntPtr NativeFieldInfoPtr__rotationAxis;

    private static readonly IntPtr NativeFieldInfoPtr__horizontalAxis;

    private static readonly IntPtr NativeFieldInfoPtr__verticalAxis;

    private static readonly IntPtr NativeFieldInfoPtr__bounds;

    private static readonly IntPtr NativeFieldInfoPtr__thisPosition;

    private static readonly IntPtr NativeFieldInfoPtr__newPosition;

    private static readonly IntPtr NativeFieldInfoPtr__trailTime;

    private static readonly IntPtr NativeMethodInfoPtr_Start_Protected_Virtual_New_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_HandleInput_Protected_Virtual_New_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_Update_Protected_Virtual_New_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_MoveCar_Protected_Virtual_New_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_HandleBounds_Protected_Virtual_New_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_TeleportSequence_Protected_Virtual_New_IEnumerator_0;

    private static readonly IntPtr NativeMethodInfoPtr_SetTrails_Protected_Virtual_New_Void_Boolean_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    /// <summary>
    /// Value-type fields such as this float are copied straight from the object's memory at the
    /// field's offset, so a set takes effect in the native object immediately.
    /// </summary>
    public unsafe float Speed
    {
        get
        {
            return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Speed));
        }
        set
        {
            *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Speed)) = value;
        }
    }

    public unsafe float RotationSpeed
    {
        get
        {
            return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_RotationSpeed));
        }
        set
        {
            *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_RotationSpeed)) = value;
        }
    }

    public unsafe Collider BoundaryCollider
    {
        get
        {
            IntPtr intPtr = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_BoundaryCollider));
            // A zero native pointer yields null; otherwise the pool hands back a managed Collider
            // wrapper for the same native object.
            return (intPtr != IntPtr.Zero) ? Il2CppObjectPool.Get<Collider>(intPtr) : null;
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_BoundaryCollider)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// The list is a native IL2CPP list, not a System.Collections.Generic one, so changes made
    /// through the returned wrapper act on the native object's list.
    /// </summary>
    public unsafe Il2CppSystem.Collections.Generic.List<TrailRenderer> Trails
    {
        get
        {
            IntPtr intPtr = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Trails));
            return (intPtr != IntPtr.Zero) ? Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<TrailRenderer>>(intPtr) : null;
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Trails)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe MMFeedbacks TeleportFeedbacks
    {
        get
        {
            IntPtr intPtr = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_TeleportFeedbacks));
            return (intPtr != IntPtr.Zero) ? Il2CppObjectPool.Get<MMFeedbacks>(intPtr) : null;
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_TeleportFeedbacks)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// The whole Vector2 struct is read or written in one copy at the field offset; changing a
    /// component on the returned copy does not alter the native field until it is assigned back.
    /// </summary>
    public unsafe Vector2 _input
    {
        get
        {
            return *(Vector2*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__input));
        }
        set
        {
            *(Vector2*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__input)) = value;
        }
    }

    public unsafe Vector3 _rotationAxis
    {
        get
        {
            return *(Vector3*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__rotationAxis));
        }
        set
        {
            *(Vector3*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__rotationAxis)) = value;
        }
    }

    /// <summary>
    /// Unlike the instance fields, this string is static: it is reached through the field handle
    /// alone, with no object pointer, and shared by every controller.
    /// </summary>
    public static unsafe string _horizontalAxis
    {
        get
        {
            IntPtr result;
            // The native string pointer is written into the local, then converted to a managed
            // string; the conversion yields a separate managed copy.
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr__horizontalAxis, &result);
            return IL2CPP.Il2CppStringToManaged(result);
        }
        set
        {
            // The managed string is converted to a native string first, and that pointer is stored
            // as the static field's new value.
            IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr__horizontalAxis, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    public static unsafe string _verticalAxis
    {
        get
        {
            IntPtr result;
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr__verticalAxis, &result);
            return IL2CPP.Il2CppStringToManaged(result);
        }
        set
        {
            IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr__verticalAxis, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    /// <summary>
    /// Bounds is a struct, so the getter returns a copy; assigning a modified copy back is the only
    /// way to change the native value.
    /// </summary>
    public unsafe Bounds _bounds
    {
        get
        {
            return *(Bounds*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__bounds));
        }
        set
        {
            *(Bounds*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__bounds)) = value;
        }
    }

    public unsafe Vector3 _thisPosition
    {
        get
        {
            return *(Vector3*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__thisPosition));
        }
        set
        {
            *(Vector3*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__thisPosition)) = value;
        }
    }

    public unsafe Vector3 _newPosition
    {
        get
        {
            return *(Vector3*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__newPosition));
        }
        set
        {
            *(Vector3*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__newPosition)) = value;
        }
    }

    public unsafe float _trailTime
    {
        get
        {
            return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__trailTime));
        }
        set
        {
            *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__trailTime)) = value;
        }
    }

    /// <summary>
    /// Resolves the native class from the MoreMountains.Feedbacks.dll assembly and caches every
    /// field and method handle; all instance members rely on this having run first.
    /// </summary>
    static FeelSquashAndStretchCarController()
    {
        Il2CppClassPointerStore<FeelSquashAndStretchCarController>.NativeClassPtr = IL2CPP.GetIl2CppClass("MoreMountains.Feedbacks.dll", "MoreMountains.Feel", "FeelSquashAndStretchCarController");
        // Initializes the native class before any lookup so its static fields, such as the two
        // axis strings, hold their initial values.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<FeelSquashAndStretchCarController>.NativeClassPtr);
        // Field lookups use the native names verbatim, including the leading underscores of the
        // private fields.
        NativeFieldInfoPtr_Speed = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FeelSquashAndStretchCarController>.NativeClassPtr, "Speed");
        NativeFieldInfoPtr_RotationSpeed = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FeelSquashAndStretchCarController>.NativeClassPtr, "RotationSpeed");
        NativeFieldInfoPtr_BoundaryCollider = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FeelSquashAndStretchCarController>.NativeClassPtr, "BoundaryCollider");
        NativeFieldInfoPtr_Trails = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FeelSquashAndStretchCarController>.NativeClassPtr, "Trails");
        NativeFieldInfoPtr_TeleportFeedbacks = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FeelSquashAndStretchCarController>.NativeClassPtr, "TeleportFeedbacks");
        NativeFieldInfoPtr__input = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FeelSquashAndStretchCarController>.NativeClassPtr, "_input");
        NativeFieldInfoPtr__rotationAxis = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FeelSquashAndStretchCarController>.NativeClassPtr, "_rotationAxis");
        NativeFieldInfoPtr__horizontalAxis = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FeelSquashAndStretchCarController>.NativeClassPtr, "_horizontalAxis");
        NativeFieldInfoPtr__verticalAxis = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FeelSquashAndStretchCarController>.NativeClassPtr, "_verticalAxis");
        NativeFieldInfoPtr__bounds = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FeelSquashAndStretchCarController>.NativeClassPtr, "_bounds");
        NativeFieldInfoPtr__thisPosition = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FeelSquashAndStretchCarController>.NativeClassPtr, "_thisPosition");
        NativeFieldInfoPtr__newPosition = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FeelSquashAndStretchCarController>.NativeClassPtr, "_newPosition");
        NativeFieldInfoPtr__trailTime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FeelSquashAndStretchCarController>.NativeClassPtr, "_trailTime");
        // Method handles are resolved by metadata token; the wrappers below look these up again
        // per call for virtual dispatch.
        NativeMethodInfoPtr_Start_Protected_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FeelSquashAndStretchCarController>.NativeClassPtr, 100663406);
        NativeMethodInfoPtr_HandleInput_Protected_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FeelSquashAndStretchCarController>.NativeClassPtr, 100663407);
        NativeMethodInfoPtr_Update_Protected_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FeelSquashAndStretchCarController>.NativeClassPtr, 100663408);
        NativeMethodInfoPtr_MoveCar_Protected_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FeelSquashAndStretchCarController>.NativeClassPtr, 100663409);
        NativeMethodInfoPtr_HandleBounds_Protected_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FeelSquashAndStretchCarController>.NativeClassPtr, 100663410);
        NativeMethodInfoPtr_TeleportSequence_Protected_Virtual_New_IEnumerator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FeelSquashAndStretchCarController>.NativeClassPtr, 100663411);
        NativeMethodInfoPtr_SetTrails_Protected_Virtual_New_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FeelSquashAndStretchCarController>.NativeClassPtr, 100663412);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FeelSquashAndStretchCarController>.NativeClassPtr, 100663413);
    }

    /// <summary>
    /// Wraps an existing native object without running any native constructor; used when a pointer
    /// already exists, such as from the object pool.
    /// </summary>
    public FeelSquashAndStretchCarController(IntPtr pointer)
        : base(pointer)
    {
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 773104, XrefRangeEnd = 773109, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public virtual unsafe void Start()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        void** param = null;
        // The handle is first resolved against the object's runtime class, so an override in a
        // native subclass is the one that runs.
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Start_Protected_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 773109, XrefRangeEnd = 773117, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public virtual unsafe void HandleInput()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        void** param = null;
        // Same dispatch as Start: no arguments, the override is resolved per call, and a native
        // exception is rethrown after the invoke.
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_HandleInput_Protected_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    public virtual unsafe void Update()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        void** param = null;
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Update_Protected_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 773117, XrefRangeEnd = 773133, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public virtual unsafe void MoveCar()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        void** param = null;
        // The return pointer of this void method is ignored; only the exception check after the
        // invoke matters.
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_MoveCar_Protected_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 773133, XrefRangeEnd = 773140, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public virtual unsafe void HandleBounds()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        void** param = null;
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_HandleBounds_Protected_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 773140, XrefRangeEnd = 773143, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public virtual unsafe Il2CppSystem.Collections.IEnumerator TeleportSequence()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        void** param = null;
        // Returns the native iterator object, wrapped via the object pool, or null if the native
        // method returns no object; the nested iterator type describes that object.
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_TeleportSequence_Protected_Virtual_New_IEnumerator_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return (intPtr != IntPtr.Zero) ? Il2CppObjectPool.Get<Il2CppSystem.Collections.IEnumerator>(intPtr) : null;
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 773153, XrefRangeEnd = 773158, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe FeelSquashAndStretchCarController()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<FeelSquashAndStretchCarController>.NativeClassPtr))
    {
        IntPtr exc = default(IntPtr);
        void** param = null;
        // Runs the native parameterless constructor on the new object; until it returns, the
        // native fields hold only their allocation defaults.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
}
