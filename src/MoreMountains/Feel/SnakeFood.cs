/*
 * Wraps a native IL2CPP SnakeFood object so managed code can read and write its fields and call
 * its methods through Il2CppInterop. The static constructor looks up the native class, field and
 * method handles once, and every other member depends on them. Field properties read or write
 * memory at the object's base address plus the field's runtime offset. Spawner, OnTriggerEnter2D,
 * MoveFood and the native constructor are instead run through il2cpp_runtime_invoke, and any
 * native exception is then rethrown. The nested type wraps the iterator object that MoveFood
 * returns in the same two ways.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using MoreMountains.Feedbacks;
using UnityEngine;

namespace MoreMountains.Feel
{
    /// <summary>
    /// Managed proxy for a native SnakeFood component; each instance holds a pointer to its native
    /// object, and every member works on that object instead of on managed state.
    /// </summary>
    public class SnakeFood : MonoBehaviour
    {
        /// <summary>
        /// Runs before any member is used and fills every static handle below; if a name or token
        /// does not match the native class, the handle stays unresolved and the member that uses it
        /// fails at call time.
        /// </summary>
        static SnakeFood()
        {
            // Finds the native class by assembly, namespace and class name, and stores it in the
            // shared pointer store that the constructors and the nested type's lookup read.
            Il2CppClassPointerStore<SnakeFood>.NativeClassPtr = IL2CPP.GetIl2CppClass("MoreMountains.Feedbacks.dll", "MoreMountains.Feel", "SnakeFood");
            // Initializes the native class before any field or method handle is fetched from it.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SnakeFood>.NativeClassPtr);
            // Field handles are found by their native names, so the names must match the native
            // class exactly, including "<Spawner>k__BackingField".
            SnakeFood.NativeFieldInfoPtr_OffDelay = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SnakeFood>.NativeClassPtr, "OffDelay");
            SnakeFood.NativeFieldInfoPtr_Model = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SnakeFood>.NativeClassPtr, "Model");
            SnakeFood.NativeFieldInfoPtr_EatFeedback = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SnakeFood>.NativeClassPtr, "EatFeedback");
            SnakeFood.NativeFieldInfoPtr_AppearFeedback = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SnakeFood>.NativeClassPtr, "AppearFeedback");
            SnakeFood.NativeFieldInfoPtr__Spawner_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SnakeFood>.NativeClassPtr, "<Spawner>k__BackingField");
            SnakeFood.NativeFieldInfoPtr__snake = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SnakeFood>.NativeClassPtr, "_snake");
            // Method handles are found by metadata token rather than by name; each token is tied
            // to one native method.
            SnakeFood.NativeMethodInfoPtr_get_Spawner_Public_get_SnakeFoodSpawner_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SnakeFood>.NativeClassPtr, 100663392);
            SnakeFood.NativeMethodInfoPtr_set_Spawner_Public_set_Void_SnakeFoodSpawner_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SnakeFood>.NativeClassPtr, 100663393);
            SnakeFood.NativeMethodInfoPtr_OnTriggerEnter2D_Protected_Void_Collider2D_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SnakeFood>.NativeClassPtr, 100663394);
            SnakeFood.NativeMethodInfoPtr_MoveFood_Protected_Virtual_New_IEnumerator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SnakeFood>.NativeClassPtr, 100663395);
            SnakeFood.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SnakeFood>.NativeClassPtr, 100663396);
        }

        /// <summary>
        /// Float field read and written in place; the offset is fetched from the field handle on
        /// each access, not cached.
        /// </summary>
        public unsafe float OffDelay
        {
            get
            {
                // Adds the field offset to the object's native address and dereferences it as a
                // float, so no boxing or runtime call is involved.
                return *(float*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SnakeFood.NativeFieldInfoPtr_OffDelay));
            }

            set
            {
                *(float*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SnakeFood.NativeFieldInfoPtr_OffDelay)) = value;
            }
        }

        /// <summary>
        /// Reference field holding a GameObject; the getter returns a pooled managed wrapper for
        /// the stored native pointer.
        /// </summary>
        public unsafe GameObject Model
        {
            get
            {
                IntPtr* ptr = (IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SnakeFood.NativeFieldInfoPtr_Model));
                // A zero pointer in the field comes back as null instead of as a wrapper over
                // address zero.
                return (*ptr != IntPtr.Zero) ? Il2CppObjectPool.Get<GameObject>(*ptr) : null;
            }

            set
            {
                // The setter keeps the object's base pointer apart from the field address because
                // the write barrier needs both.
                IntPtr pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr intPtr = pointer + (int)IL2CPP.il2cpp_field_get_offset(SnakeFood.NativeFieldInfoPtr_Model);
                // Stores through the GC write barrier rather than a raw pointer write, so the
                // garbage collector records the new reference held by this object.
                IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, intPtr, IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Same read and write pattern as Model, for the MMFeedbacks field named EatFeedback.
        /// </summary>
        public unsafe MMFeedbacks EatFeedback
        {
            get
            {
                IntPtr* ptr = (IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SnakeFood.NativeFieldInfoPtr_EatFeedback));
                return (*ptr != IntPtr.Zero) ? Il2CppObjectPool.Get<MMFeedbacks>(*ptr) : null;
            }

            set
            {
                IntPtr pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr intPtr = pointer + (int)IL2CPP.il2cpp_field_get_offset(SnakeFood.NativeFieldInfoPtr_EatFeedback);
                IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, intPtr, IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Same pattern again, for the MMFeedbacks field named AppearFeedback.
        /// </summary>
        public unsafe MMFeedbacks AppearFeedback
        {
            get
            {
                IntPtr* ptr = (IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SnakeFood.NativeFieldInfoPtr_AppearFeedback));
                return (*ptr != IntPtr.Zero) ? Il2CppObjectPool.Get<MMFeedbacks>(*ptr) : null;
            }

            set
            {
                IntPtr pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr intPtr = pointer + (int)IL2CPP.il2cpp_field_get_offset(SnakeFood.NativeFieldInfoPtr_AppearFeedback);
                IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, intPtr, IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Direct access to the field that backs Spawner; it skips the native accessor methods,
        /// unlike the Spawner property below.
        /// </summary>
        public unsafe SnakeFoodSpawner _Spawner_k__BackingField
        {
            get
            {
                IntPtr* ptr = (IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SnakeFood.NativeFieldInfoPtr__Spawner_k__BackingField));
                return (*ptr != IntPtr.Zero) ? Il2CppObjectPool.Get<SnakeFoodSpawner>(*ptr) : null;
            }

            set
            {
                IntPtr pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr intPtr = pointer + (int)IL2CPP.il2cpp_field_get_offset(SnakeFood.NativeFieldInfoPtr__Spawner_k__BackingField);
                IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, intPtr, IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Reference field of type Snake, read and written with the same pooled-wrapper and
        /// write-barrier pattern.
        /// </summary>
        public unsafe Snake _snake
        {
            get
            {
                IntPtr* ptr = (IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SnakeFood.NativeFieldInfoPtr__snake));
                return (*ptr != IntPtr.Zero) ? Il2CppObjectPool.Get<Snake>(*ptr) : null;
            }

            set
            {
                IntPtr pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr intPtr = pointer + (int)IL2CPP.il2cpp_field_get_offset(SnakeFood.NativeFieldInfoPtr__snake);
                IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, intPtr, IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Goes through the native get and set accessors rather than the backing field, so any
        /// logic inside those accessors runs.
        /// </summary>
        public unsafe SnakeFoodSpawner Spawner
        {
            [CallerCount(1), CachedScanResults(RefRangeStart = 29305, RefRangeEnd = 29306, XrefRangeStart = 29305, XrefRangeEnd = 29306, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                // The returned pointer is thrown away here; the same conversion is repeated as the
                // invoke target on the next line.
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr intPtr;
                // The getter has no arguments, so it passes null for the argument array; the
                // native exception, if any, comes back through the out pointer.
                IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(SnakeFood.NativeMethodInfoPtr_get_Spawner_Public_get_SnakeFoodSpawner_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
                // Must run before the result is used, because a failed call leaves the returned
                // pointer meaningless.
                Il2CppException.RaiseExceptionIfNecessary(intPtr);
                // The native getter returns an object pointer, which is wrapped or turned into
                // null when it is zero.
                return intPtr2 == IntPtr.Zero ? null : Il2CppObjectPool.Get<SnakeFoodSpawner>(intPtr2);
            }

            [CallerCount(177), CachedScanResults(RefRangeStart = 29306, RefRangeEnd = 29483, XrefRangeStart = 29306, XrefRangeEnd = 29483, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            set
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The value's native pointer is held in a local so that its address can act as a
                // one-element argument array.
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtr(value);
                IntPtr intPtr2;
                // Passing the address of the single local gives the native setter its one
                // argument; the setter returns nothing, so only the exception pointer is checked.
                IL2CPP.il2cpp_runtime_invoke(SnakeFood.NativeMethodInfoPtr_set_Spawner_Public_set_Void_SnakeFoodSpawner_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)&intPtr, out intPtr2);
                Il2CppException.RaiseExceptionIfNecessary(intPtr2);
            }
        }

        /// <summary>
        /// Forwards a 2D trigger event to the native handler, passing the collider's native pointer
        /// as the only argument.
        /// </summary>
        [CallerCount(0), CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 773036, XrefRangeEnd = 773049, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void OnTriggerEnter2D(Collider2D other)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtr(other);
            IntPtr intPtr2;
            // Uses the same one-element argument array as the Spawner setter; no result is read.
            IL2CPP.il2cpp_runtime_invoke(SnakeFood.NativeMethodInfoPtr_OnTriggerEnter2D_Protected_Void_Collider2D_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)&intPtr, out intPtr2);
            Il2CppException.RaiseExceptionIfNecessary(intPtr2);
        }

        /// <summary>
        /// Returns the native coroutine iterator for this object, wrapped as an Il2CppSystem
        /// IEnumerator, or null when the native call returns zero.
        /// </summary>
        [CallerCount(0), CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 773049, XrefRangeEnd = 773052, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe virtual Il2CppSystem.Collections.IEnumerator MoveFood()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr;
            // Looks up the override on the object's actual runtime class before invoking, so a
            // subclass's MoveFood runs in place of the base method.
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), SnakeFood.NativeMethodInfoPtr_MoveFood_Protected_Virtual_New_IEnumerator_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return intPtr2 == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.IEnumerator>(intPtr2);
        }

        /// <summary>
        /// Creates a new native object: it allocates the object first, wraps it through the pointer
        /// constructor, and only then runs the native constructor on it.
        /// </summary>
        [CallerCount(0), CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe SnakeFood() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SnakeFood>.NativeClassPtr))
        {
            IntPtr intPtr;
            // The native constructor takes no arguments; a failure inside it is rethrown on the
            // next line.
            IL2CPP.il2cpp_runtime_invoke(SnakeFood.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Wraps an existing native object without running its native constructor; the pool and the
        /// invoking constructor above both rely on it.
        /// </summary>
        public SnakeFood(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Native field handle resolved by name in the static constructor; each property reads the
        /// field offset from it.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_OffDelay;

        private static readonly IntPtr NativeFieldInfoPtr_Model;

        private static readonly IntPtr NativeFieldInfoPtr_EatFeedback;

        private static readonly IntPtr NativeFieldInfoPtr_AppearFeedback;

        private static readonly IntPtr NativeFieldInfoPtr__Spawner_k__BackingField;

        private static readonly IntPtr NativeFieldInfoPtr__snake;

        /// <summary>
        /// Native method handles resolved by token in the static constructor and passed to
        /// il2cpp_runtime_invoke.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_get_Spawner_Public_get_SnakeFoodSpawner_0;

        private static readonly IntPtr NativeMethodInfoPtr_set_Spawner_Public_set_Void_SnakeFoodSpawner_0;

        private static readonly IntPtr NativeMethodInfoPtr_OnTriggerEnter2D_Protected_Void_Collider2D_0;

        private static readonly IntPtr NativeMethodInfoPtr_MoveFood_Protected_Virtual_New_IEnumerator_0;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        /// <summary>
        /// Wraps the native iterator object that MoveFood returns; it holds a state number, the
        /// current yielded value and a link back to the SnakeFood that started it.
        /// </summary>
        [ObfuscatedName("MoreMountains.Feel.SnakeFood+<MoveFood>d__10")]
        public sealed class _MoveFood_d__10 : Il2CppSystem.Object
        {
            static _MoveFood_d__10()
            {
                // Finds the iterator as a nested type of the native SnakeFood class, so
                // SnakeFood's class pointer has to be set before this runs.
                Il2CppClassPointerStore<SnakeFood._MoveFood_d__10>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<SnakeFood>.NativeClassPtr, "<MoveFood>d__10");
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SnakeFood._MoveFood_d__10>.NativeClassPtr);
                // Field handles for the state, current value and owner fields, looked up by their
                // exact native names.
                _MoveFood_d__10.NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SnakeFood._MoveFood_d__10>.NativeClassPtr, "<>1__state");
                _MoveFood_d__10.NativeFieldInfoPtr___2__current = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SnakeFood._MoveFood_d__10>.NativeClassPtr, "<>2__current");
                _MoveFood_d__10.NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SnakeFood._MoveFood_d__10>.NativeClassPtr, "<>4__this");
                // Method handles for the iterator's constructor, Dispose, MoveNext, Reset and both
                // Current getters, all found by token.
                _MoveFood_d__10.NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SnakeFood._MoveFood_d__10>.NativeClassPtr, 100663397);
                _MoveFood_d__10.NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SnakeFood._MoveFood_d__10>.NativeClassPtr, 100663398);
                _MoveFood_d__10.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SnakeFood._MoveFood_d__10>.NativeClassPtr, 100663399);
                _MoveFood_d__10.NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SnakeFood._MoveFood_d__10>.NativeClassPtr, 100663400);
                _MoveFood_d__10.NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SnakeFood._MoveFood_d__10>.NativeClassPtr, 100663401);
                _MoveFood_d__10.NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SnakeFood._MoveFood_d__10>.NativeClassPtr, 100663402);
            }

            /// <summary>
            /// Runs the native Dispose on the iterator; it takes no arguments and returns nothing,
            /// so only the exception pointer is checked.
            /// </summary>
            [CallerCount(344), CachedScanResults(RefRangeStart = 11, RefRangeEnd = 355, XrefRangeStart = 11, XrefRangeEnd = 355, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe void System_IDisposable_Dispose()
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr intPtr;
                IL2CPP.il2cpp_runtime_invoke(_MoveFood_d__10.NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
                Il2CppException.RaiseExceptionIfNecessary(intPtr);
            }

            /// <summary>
            /// Advances the native iterator by one step and reports whether it yielded another
            /// value.
            /// </summary>
            [CallerCount(0), CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 773026, XrefRangeEnd = 773031, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe bool MoveNext()
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr intPtr;
                IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(_MoveFood_d__10.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
                Il2CppException.RaiseExceptionIfNecessary(intPtr);
                // The runtime returns the bool boxed as an object, so it is unboxed and its
                // payload read directly as a bool.
                return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr2);
            }

            /// <summary>
            /// Current value as seen through the generic enumerator interface, read by invoking the
            /// native getter rather than the field.
            /// </summary>
            public unsafe Il2CppSystem.Object System_Collections_Generic_IEnumerator_System_Object__Current
            {
                [CallerCount(5), CachedScanResults(RefRangeStart = 20784, RefRangeEnd = 20789, XrefRangeStart = 20784, XrefRangeEnd = 20789, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
                get
                {
                    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IntPtr intPtr;
                    IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(_MoveFood_d__10.NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
                    Il2CppException.RaiseExceptionIfNecessary(intPtr);
                    return intPtr2 == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr2);
                }
            }

            /// <summary>
            /// Runs the native Reset method; any exception it raises is rethrown as a managed
            /// exception.
            /// </summary>
            [CallerCount(0), CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 773031, XrefRangeEnd = 773036, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe void System_Collections_IEnumerator_Reset()
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr intPtr;
                IL2CPP.il2cpp_runtime_invoke(_MoveFood_d__10.NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
                Il2CppException.RaiseExceptionIfNecessary(intPtr);
            }

            /// <summary>
            /// Current value as seen through the non-generic IEnumerator interface; this is a
            /// separate native method from the generic one above, though it returns the same kind
            /// of wrapper.
            /// </summary>
            public unsafe Il2CppSystem.Object System_Collections_IEnumerator_Current
            {
                [CallerCount(5), CachedScanResults(RefRangeStart = 20784, RefRangeEnd = 20789, XrefRangeStart = 20784, XrefRangeEnd = 20789, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
                get
                {
                    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IntPtr intPtr;
                    IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(_MoveFood_d__10.NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
                    Il2CppException.RaiseExceptionIfNecessary(intPtr);
                    return intPtr2 == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr2);
                }
            }

            /// <summary>
            /// Raw int state field of the iterator, read and written in place at its offset without
            /// calling any native method.
            /// </summary>
            public unsafe int __1__state
            {
                get
                {
                    return *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(_MoveFood_d__10.NativeFieldInfoPtr___1__state));
                }

                set
                {
                    *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(_MoveFood_d__10.NativeFieldInfoPtr___1__state)) = value;
                }
            }

            /// <summary>
            /// Stored current value, accessed directly as a field; writes go through the GC write
            /// barrier.
            /// </summary>
            public unsafe Il2CppSystem.Object __2__current
            {
                get
                {
                    IntPtr* ptr = (IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(_MoveFood_d__10.NativeFieldInfoPtr___2__current));
                    return (*ptr != IntPtr.Zero) ? Il2CppObjectPool.Get<Il2CppSystem.Object>(*ptr) : null;
                }

                set
                {
                    IntPtr pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IntPtr intPtr = pointer + (int)IL2CPP.il2cpp_field_get_offset(_MoveFood_d__10.NativeFieldInfoPtr___2__current);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, intPtr, IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }

            /// <summary>
            /// Link from the iterator back to the SnakeFood that created it; a zero pointer reads
            /// as null.
            /// </summary>
            public unsafe SnakeFood __4__this
            {
                get
                {
                    IntPtr* ptr = (IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(_MoveFood_d__10.NativeFieldInfoPtr___4__this));
                    return (*ptr != IntPtr.Zero) ? Il2CppObjectPool.Get<SnakeFood>(*ptr) : null;
                }

                set
                {
                    IntPtr pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IntPtr intPtr = pointer + (int)IL2CPP.il2cpp_field_get_offset(_MoveFood_d__10.NativeFieldInfoPtr___4__this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, intPtr, IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }

            /// <summary>
            /// Wraps an existing native iterator, as produced by MoveFood or by the object pool.
            /// </summary>
            public _MoveFood_d__10(IntPtr pointer) : base(pointer)
            {
            }

            /// <summary>
            /// Native field handle resolved by name in the nested type's static constructor.
            /// </summary>
            private static readonly IntPtr NativeFieldInfoPtr___1__state;

            private static readonly IntPtr NativeFieldInfoPtr___2__current;

            private static readonly IntPtr NativeFieldInfoPtr___4__this;

            /// <summary>
            /// Native method handles resolved by token in the nested type's static constructor and
            /// used by the wrappers above.
            /// </summary>
            private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Int32_0;

            private static readonly IntPtr NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0;

            private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0;

            private static readonly IntPtr NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0;

            private static readonly IntPtr NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0;

            private static readonly IntPtr NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0;
        }
    }
}
