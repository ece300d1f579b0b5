/*
 * Exposes a native IL2CPP object of the MMF_MaterialColorCurve feedback to managed code through
 * Il2CppInterop. Static constructors look up the native class, and then field and method
 * descriptors: fields by name, methods by metadata token. Properties read or write native memory
 * at each field's offset, and method wrappers call the native code through il2cpp_runtime_invoke.
 * Every wrapper works from the native address of `this`, so a wrapper must hold a live native
 * pointer before any member is used. The nested type exposes the native enumerator object that
 * MaterialColorCurve returns, with its captured arguments and its position.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;
namespace MoreMountains.Feedbacks
{
  /// <summary>
  /// Managed proxy for the native feedback class. Each instance only points at a native object, and
  /// all state lives in native memory, which the static descriptor fields below locate.
  /// </summary>
  public class MMF_MaterialColorCurve : MMF_Feedback
  {
    /// <summary>
    /// Proxy for the native enumerator returned by MaterialColorCurve. Its fields hold the iterator
    /// position and current value, the captured renderer, material index, duration, gradient and
    /// initial color, and a float named flickerStop that persists across steps.
    /// </summary>
    [ObfuscatedName("MoreMountains.Feedbacks.MMF_MaterialColorCurve+<MaterialColorCurve>d__21")]
    public sealed class _MaterialColorCurve_d__21 : Il2CppSystem.Object
    {
      /// <summary>
      /// Descriptor for the iterator's integer position. The native MoveNext reads and updates it
      /// on each step.
      /// </summary>
      private static readonly IntPtr NativeFieldInfoPtr___1__state;
      
      /// <summary>
      /// Descriptor for the object last yielded by the native iterator. The Current getters return
      /// this value.
      /// </summary>
      private static readonly IntPtr NativeFieldInfoPtr___2__current;
      
      private static readonly IntPtr NativeFieldInfoPtr_renderer;
      
      /// <summary>
      /// Descriptor for the back reference from the enumerator to the feedback instance that
      /// created it.
      /// </summary>
      private static readonly IntPtr NativeFieldInfoPtr___4__this;
      
      private static readonly IntPtr NativeFieldInfoPtr_materialIndex;
      
      private static readonly IntPtr NativeFieldInfoPtr_CurveDuration;
      
      private static readonly IntPtr NativeFieldInfoPtr_CurveColor;
      
      private static readonly IntPtr NativeFieldInfoPtr_initialColor;
      
      private static readonly IntPtr NativeFieldInfoPtr__flickerStop_5__2;
      
      /// <summary>
      /// Method descriptors are looked up once in the static constructor and are reused by every
      /// wrapper call.
      /// </summary>
      private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Int32_0;
      
      private static readonly IntPtr NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0;
      
      private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0;
      
      private static readonly IntPtr NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0;
      
      private static readonly IntPtr NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0;
      
      private static readonly IntPtr NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0;
      
      /// <summary>
      /// Resolves the nested native class through the outer class pointer, so the outer class
      /// pointer has to be set before this runs.
      /// </summary>
      static _MaterialColorCurve_d__21()
      {
        Il2CppClassPointerStore<_MaterialColorCurve_d__21>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<MMF_MaterialColorCurve>.NativeClassPtr, "<MaterialColorCurve>d__21");
        // Runs native class initialization before any field or method lookup, so the descriptors
        // refer to an initialized class.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<_MaterialColorCurve_d__21>.NativeClassPtr);
        // Field lookups use the exact native field names, including the angle-bracket ones. A name
        // that differs by one character will not find the field.
        NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_MaterialColorCurve_d__21>.NativeClassPtr, "<>1__state");
        NativeFieldInfoPtr___2__current = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_MaterialColorCurve_d__21>.NativeClassPtr, "<>2__current");
        NativeFieldInfoPtr_renderer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_MaterialColorCurve_d__21>.NativeClassPtr, "renderer");
        NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_MaterialColorCurve_d__21>.NativeClassPtr, "<>4__this");
        NativeFieldInfoPtr_materialIndex = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_MaterialColorCurve_d__21>.NativeClassPtr, "materialIndex");
        NativeFieldInfoPtr_CurveDuration = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_MaterialColorCurve_d__21>.NativeClassPtr, "CurveDuration");
        NativeFieldInfoPtr_CurveColor = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_MaterialColorCurve_d__21>.NativeClassPtr, "CurveColor");
        NativeFieldInfoPtr_initialColor = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_MaterialColorCurve_d__21>.NativeClassPtr, "initialColor");
        NativeFieldInfoPtr__flickerStop_5__2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_MaterialColorCurve_d__21>.NativeClassPtr, "<flickerStop>5__2");
        // Methods are looked up by metadata token instead of by name, so these numbers are tied to
        // the native assembly being loaded.
        NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_MaterialColorCurve_d__21>.NativeClassPtr, 100665045);
        NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_MaterialColorCurve_d__21>.NativeClassPtr, 100665046);
        NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_MaterialColorCurve_d__21>.NativeClassPtr, 100665047);
        NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_MaterialColorCurve_d__21>.NativeClassPtr, 100665048);
        NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_MaterialColorCurve_d__21>.NativeClassPtr, 100665049);
        NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_MaterialColorCurve_d__21>.NativeClassPtr, 100665050);
      }
      
      /// <summary>
      /// Value-type field, read and written directly at base address plus field offset, with no GC
      /// write barrier because no object reference is stored.
      /// </summary>
      public unsafe int __1__state
      {
        get
        {
          IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
          // The field offset is added to the object's base address. For example, an object at
          // address B with an offset of 16 has this int at B+16.
          return *(int*)(void*)((IntPtr)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state));
        }
        set
        {
          IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
          *(int*)(void*)((IntPtr)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state)) = value;
        }
      }
      
      /// <summary>
      /// Reference-typed field. A zero native pointer comes back as null. Any other pointer is
      /// mapped to a managed wrapper through Il2CppObjectPool.
      /// </summary>
      public unsafe Il2CppSystem.Object __2__current
      {
        get
        {
          IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
          IntPtr intPtr = *(IntPtr*)(void*)((IntPtr)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___2__current));
          Il2CppSystem.Object result;
          if (intPtr == (IntPtr)0) {
            result = null;
          }
          else {
            result = Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr);
          }
          return result;
        }
        set
        {
          IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
          // Reference stores go through il2cpp_gc_wbarrier_set_field so the native garbage
          // collector sees the new reference. A plain pointer write would bypass it.
          IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr2, (IntPtr)((byte*)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___2__current)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
      }
      
      /// <summary>
      /// Renderer captured by the enumerator, whose material color the native coroutine works on.
      /// </summary>
      public unsafe Renderer renderer
      {
        get
        {
          IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
          IntPtr intPtr = *(IntPtr*)(void*)((IntPtr)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_renderer));
          Renderer result;
          if (intPtr == (IntPtr)0) {
            result = null;
          }
          else {
            result = Il2CppObjectPool.Get<Renderer>(intPtr);
          }
          return result;
        }
        set
        {
          IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
          IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr2, (IntPtr)((byte*)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_renderer)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
      }
      
      /// <summary>
      /// The feedback instance that started this enumerator. Its getter and setter follow the same
      /// null and write-barrier rules as the other reference fields.
      /// </summary>
      public unsafe MMF_MaterialColorCurve __4__this
      {
        get
        {
          IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
          IntPtr intPtr = *(IntPtr*)(void*)((IntPtr)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this));
          MMF_MaterialColorCurve result;
          if (intPtr == (IntPtr)0) {
            result = null;
          }
          else {
            result = Il2CppObjectPool.Get<MMF_MaterialColorCurve>(intPtr);
          }
          return result;
        }
        set
        {
          IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
          IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr2, (IntPtr)((byte*)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
      }
      
      /// <summary>
      /// Index of the material this enumerator works on, captured from the call that created it.
      /// </summary>
      public unsafe int materialIndex
      {
        get
        {
          IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
          return *(int*)(void*)((IntPtr)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_materialIndex));
        }
        set
        {
          IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
          *(int*)(void*)((IntPtr)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_materialIndex)) = value;
        }
      }
      
      /// <summary>
      /// Duration captured for this run. It is separate from the outer feedback's CurveDuration, so
      /// changing one does not change the other.
      /// </summary>
      public unsafe float CurveDuration
      {
        get
        {
          IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
          return *(float*)(void*)((IntPtr)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_CurveDuration));
        }
        set
        {
          IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
          *(float*)(void*)((IntPtr)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_CurveDuration)) = value;
        }
      }
      
      /// <summary>
      /// Gradient captured for this run, stored as a reference with a write barrier like the outer
      /// CurveColor.
      /// </summary>
      public unsafe Gradient CurveColor
      {
        get
        {
          IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
          IntPtr intPtr = *(IntPtr*)(void*)((IntPtr)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_CurveColor));
          Gradient result;
          if (intPtr == (IntPtr)0) {
            result = null;
          }
          else {
            result = Il2CppObjectPool.Get<Gradient>(intPtr);
          }
          return result;
        }
        set
        {
          IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
          IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr2, (IntPtr)((byte*)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_CurveColor)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
      }
      
      /// <summary>
      /// Unity Color is a struct of four floats, so the getter returns a copy. Changing the
      /// returned value does not write back until the setter is called.
      /// </summary>
      public unsafe Color initialColor
      {
        get
        {
          IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
          return *(Color*)(void*)((IntPtr)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_initialColor));
        }
        set
        {
          IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
          *(Color*)(void*)((IntPtr)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_initialColor)) = value;
        }
      }
      
      /// <summary>
      /// Float that persists between MoveNext steps, held in the enumerator rather than on the
      /// stack.
      /// </summary>
      public unsafe float _flickerStop_5__2
      {
        get
        {
          IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
          return *(float*)(void*)((IntPtr)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__flickerStop_5__2));
        }
        set
        {
          IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
          *(float*)(void*)((IntPtr)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__flickerStop_5__2)) = value;
        }
      }
      
      /// <summary>
      /// Calls the native Dispose with no arguments. A native exception is turned into a managed
      /// one by RaiseExceptionIfNecessary.
      /// </summary>
      [CallerCount(344)]
      [CachedScanResults(RefRangeStart = 11, RefRangeEnd = 355, XrefRangeStart = 11, XrefRangeEnd = 355, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
      public unsafe void System_IDisposable_Dispose()
      {
        IntPtr intPtr3 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exceptionPtr;
        IntPtr* intPtr = null;
        // A null argument array is passed because the native method takes no parameters.
        IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exceptionPtr);
        Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
      }
      
      /// <summary>
      /// Advances the native iterator by one step. The native code updates the position and current
      /// fields above, and the result tells whether the enumerator has more steps.
      /// </summary>
      [CallerCount(0)]
      [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 781170, XrefRangeEnd = 781185, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
      public unsafe bool MoveNext()
      {
        IntPtr intPtr3 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exceptionPtr;
        IntPtr* intPtr = null;
        // This is a direct call with the stored descriptor. No virtual lookup is done, unlike the
        // outer class's override wrappers.
        IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exceptionPtr);
        Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
        // il2cpp_runtime_invoke returns value-type results boxed, so the bool is read through
        // il2cpp_object_unbox. The exception check has already run by this point.
        return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr2);
      }
      
      /// <summary>
      /// Generic IEnumerator Current. It calls the native getter, not the __2__current field
      /// directly, and maps a zero result to null.
      /// </summary>
      public unsafe Il2CppSystem.Object System_Collections_Generic_IEnumerator_System_Object__Current
      {
        [CallerCount(5)]
        [CachedScanResults(RefRangeStart = 20784, RefRangeEnd = 20789, XrefRangeStart = 20784, XrefRangeEnd = 20789, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
          IntPtr intPtr3 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
          IntPtr exceptionPtr;
          IntPtr* intPtr = null;
          IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exceptionPtr);
          Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
          IntPtr intPtr4 = intPtr2;
          Il2CppSystem.Object result;
          if (intPtr2 == (IntPtr)0) {
            result = null;
          }
          else {
            result = Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr4);
          }
          return result;
        }
      }
      
      /// <summary>
      /// Calls the native Reset with no arguments. Any native exception is rethrown in managed
      /// code.
      /// </summary>
      [CallerCount(0)]
      [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 781185, XrefRangeEnd = 781190, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
      public unsafe void System_Collections_IEnumerator_Reset()
      {
        IntPtr intPtr3 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exceptionPtr;
        IntPtr* intPtr = null;
        IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exceptionPtr);
        Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
      }
      
      /// <summary>
      /// Non-generic IEnumerator Current, handled the same way as the generic getter: native call,
      /// exception check, null for a zero pointer.
      /// </summary>
      public unsafe Il2CppSystem.Object System_Collections_IEnumerator_Current
      {
        [CallerCount(5)]
        [CachedScanResults(RefRangeStart = 20784, RefRangeEnd = 20789, XrefRangeStart = 20784, XrefRangeEnd = 20789, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
          IntPtr intPtr3 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
          IntPtr exceptionPtr;
          IntPtr* intPtr = null;
          IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exceptionPtr);
          Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
          IntPtr intPtr4 = intPtr2;
          Il2CppSystem.Object result;
          if (intPtr2 == (IntPtr)0) {
            result = null;
          }
          else {
            result = Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr4);
          }
          return result;
        }
      }
      
      /// <summary>
      /// Wraps an existing native enumerator pointer without allocating or running any native
      /// constructor.
      /// </summary>
      public _MaterialColorCurve_d__21(IntPtr pointer) : base(pointer)
      {
      }
    }
    
    /// <summary>
    /// Descriptor for a static field. It is read with il2cpp_field_static_get_value instead of an
    /// instance offset.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_FeedbackTypeAuthorized;
    
    private static readonly IntPtr NativeFieldInfoPtr_BoundRenderer;
    
    private static readonly IntPtr NativeFieldInfoPtr_PropertyName;
    
    private static readonly IntPtr NativeFieldInfoPtr_CurveDuration;
    
    private static readonly IntPtr NativeFieldInfoPtr_CurveColor;
    
    private static readonly IntPtr NativeFieldInfoPtr_MaterialIndexes;
    
    private static readonly IntPtr NativeFieldInfoPtr_UseMaterialPropertyBlocks;
    
    private static readonly IntPtr NativeFieldInfoPtr_UseDefaultColor;
    
    private static readonly IntPtr NativeFieldInfoPtr_DefaultColor;
    
    /// <summary>
    /// Descriptor for a static string field, handled through the static get and set value calls.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__colorPropertyName;
    
    private static readonly IntPtr NativeFieldInfoPtr__initialMaterialColors;
    
    private static readonly IntPtr NativeFieldInfoPtr__propertyIDs;
    
    private static readonly IntPtr NativeFieldInfoPtr__propertiesFound;
    
    private static readonly IntPtr NativeFieldInfoPtr__coroutines;
    
    private static readonly IntPtr NativeFieldInfoPtr__propertyBlock;
    
    /// <summary>
    /// Method descriptors for the feedback. Override wrappers pass them to
    /// il2cpp_object_get_virtual_method so the native override is chosen at run time.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_get_FeedbackDuration_Public_Virtual_get_Single_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_set_FeedbackDuration_Public_Virtual_set_Void_Single_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_CustomInitialization_Protected_Virtual_Void_MMF_Player_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_CustomPlayFeedback_Protected_Virtual_Void_Vector3_Single_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_CustomReset_Protected_Virtual_Void_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_MaterialColorCurve_Public_Virtual_New_IEnumerator_Renderer_Int32_Color_Gradient_Single_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_SetColor_Protected_Virtual_New_Void_Int32_Color_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_CustomStopFeedback_Protected_Virtual_Void_Vector3_Single_0;
    
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    
    /// <summary>
    /// Read-only override. The getter asks the native object for its duration through a virtual
    /// call and unboxes the float result.
    /// </summary>
    public override unsafe float FeedbackDuration
    {
      [CallerCount(0)]
      get
      {
        IntPtr intPtr3 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exceptionPtr;
        IntPtr* intPtr = null;
        // il2cpp_object_get_virtual_method picks the implementation for this object's actual
        // native class, so a native subclass override is called instead of this class's own
        // method.
        IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_FeedbackDuration_Public_Virtual_get_Single_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exceptionPtr);
        Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
        return *(float*)(void*)IL2CPP.il2cpp_object_unbox(intPtr2);
      }
    }
    
    /// <summary>
    /// Forwards initialization to the native override, passing the owning player as its single
    /// argument.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 781190, XrefRangeEnd = 781303, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public override unsafe void CustomInitialization(MMF_Player owner)
    {
      IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      IntPtr exceptionPtr;
      // Native call arguments are given as an array of pointers. One slot is enough here, and a
      // reference argument is passed as its object pointer, so a null owner becomes a zero
      // pointer.
      IntPtr* intPtr = stackalloc IntPtr[1];
      *intPtr = IL2CPP.Il2CppObjectBaseToPtr(owner);
      IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_CustomInitialization_Protected_Virtual_Void_MMF_Player_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exceptionPtr);
      Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
    }
    
    /// <summary>
    /// Forwards a reset to the native override with no arguments, using the same virtual lookup and
    /// exception check as the other overrides.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 781318, XrefRangeEnd = 781333, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public override unsafe void CustomReset()
    {
      IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      IntPtr exceptionPtr;
      IntPtr* intPtr = null;
      IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_CustomReset_Protected_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exceptionPtr);
      Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
    }
    
    /// <summary>
    /// Creates a new native object. il2cpp_object_new allocates it, the pointer constructor wraps
    /// it, and then the native parameterless constructor is invoked on it.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 781348, XrefRangeEnd = 781360, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe MMF_MaterialColorCurve()
      : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<MMF_MaterialColorCurve>.NativeClassPtr))
    {
      // Without this invoke, the native object would keep the default values that allocation gives
      // it, and the native constructor's setup would not run.
      IntPtr exceptionPtr;
      IntPtr* intPtr = null;
      IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exceptionPtr);
      Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
    }
    
    /// <summary>
    /// Finds the native class by assembly file, namespace and class name, then initializes it
    /// before resolving the field and method descriptors from it.
    /// </summary>
    static MMF_MaterialColorCurve()
    {
      Il2CppClassPointerStore<MMF_MaterialColorCurve>.NativeClassPtr = IL2CPP.GetIl2CppClass("MoreMountains.Feedbacks.dll", "MoreMountains.Feedbacks", "MMF_MaterialColorCurve");
      IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MMF_MaterialColorCurve>.NativeClassPtr);
      NativeFieldInfoPtr_FeedbackTypeAuthorized = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MMF_MaterialColorCurve>.NativeClassPtr, "FeedbackTypeAuthorized");
      NativeFieldInfoPtr_BoundRenderer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MMF_MaterialColorCurve>.NativeClassPtr, "BoundRenderer");
      NativeFieldInfoPtr_PropertyName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MMF_MaterialColorCurve>.NativeClassPtr, "PropertyName");
      NativeFieldInfoPtr_CurveDuration = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MMF_MaterialColorCurve>.NativeClassPtr, "CurveDuration");
      NativeFieldInfoPtr_CurveColor = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MMF_MaterialColorCurve>.NativeClassPtr, "CurveColor");
      NativeFieldInfoPtr_MaterialIndexes = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MMF_MaterialColorCurve>.NativeClassPtr, "MaterialIndexes");
      NativeFieldInfoPtr_UseMaterialPropertyBlocks = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MMF_MaterialColorCurve>.NativeClassPtr, "UseMaterialPropertyBlocks");
      NativeFieldInfoPtr_UseDefaultColor = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MMF_MaterialColorCurve>.NativeClassPtr, "UseDefaultColor");
      NativeFieldInfoPtr_DefaultColor = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MMF_MaterialColorCurve>.NativeClassPtr, "DefaultColor");
      NativeFieldInfoPtr__colorPropertyName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MMF_MaterialColorCurve>.NativeClassPtr, "_colorPropertyName");
      NativeFieldInfoPtr__initialMaterialColors = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MMF_MaterialColorCurve>.NativeClassPtr, "_initialMaterialColors");
      NativeFieldInfoPtr__propertyIDs = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MMF_MaterialColorCurve>.NativeClassPtr, "_propertyIDs");
      NativeFieldInfoPtr__propertiesFound = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MMF_MaterialColorCurve>.NativeClassPtr, "_propertiesFound");
      NativeFieldInfoPtr__coroutines = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MMF_MaterialColorCurve>.NativeClassPtr, "_coroutines");
      NativeFieldInfoPtr__propertyBlock = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MMF_MaterialColorCurve>.NativeClassPtr, "_propertyBlock");
      NativeMethodInfoPtr_get_FeedbackDuration_Public_Virtual_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MMF_MaterialColorCurve>.NativeClassPtr, 100665035);
      NativeMethodInfoPtr_set_FeedbackDuration_Public_Virtual_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MMF_MaterialColorCurve>.NativeClassPtr, 100665036);
      NativeMethodInfoPtr_CustomInitialization_Protected_Virtual_Void_MMF_Player_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MMF_MaterialColorCurve>.NativeClassPtr, 100665037);
      NativeMethodInfoPtr_CustomPlayFeedback_Protected_Virtual_Void_Vector3_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MMF_MaterialColorCurve>.NativeClassPtr, 100665038);
      NativeMethodInfoPtr_CustomReset_Protected_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MMF_MaterialColorCurve>.NativeClassPtr, 100665039);
      NativeMethodInfoPtr_MaterialColorCurve_Public_Virtual_New_IEnumerator_Renderer_Int32_Color_Gradient_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MMF_MaterialColorCurve>.NativeClassPtr, 100665040);
      NativeMethodInfoPtr_SetColor_Protected_Virtual_New_Void_Int32_Color_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MMF_MaterialColorCurve>.NativeClassPtr, 100665041);
      NativeMethodInfoPtr_CustomStopFeedback_Protected_Virtual_Void_Vector3_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MMF_MaterialColorCurve>.NativeClassPtr, 100665042);
      NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MMF_MaterialColorCurve>.NativeClassPtr, 100665043);
    }
    
    /// <summary>
    /// Wraps an existing native feedback pointer. Nothing is allocated and no native constructor
    /// runs.
    /// </summary>
    public MMF_MaterialColorCurve(IntPtr pointer) : base(pointer)
    {
    }
    
    /// <summary>
    /// Getter-only static flag. The native value is copied into a local bool, so the value returned
    /// is a snapshot.
    /// </summary>
    public static unsafe bool FeedbackTypeAuthorized
    {
      get
      {
        bool result = default(bool);
        // il2cpp_field_static_get_value writes the field's bytes into the address given, here the
        // local result.
        IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_FeedbackTypeAuthorized, (void*)(&result));
        return result;
      }
    }
    
    /// <summary>
    /// Renderer the feedback is bound to. A zero native pointer reads as null.
    /// </summary>
    public unsafe Renderer BoundRenderer
    {
      get
      {
        IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr = *(IntPtr*)(void*)((IntPtr)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_BoundRenderer));
        Renderer result;
        if (intPtr == (IntPtr)0) {
          result = null;
        }
        else {
          result = Il2CppObjectPool.Get<Renderer>(intPtr);
        }
        return result;
      }
      set
      {
        IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr2, (IntPtr)((byte*)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_BoundRenderer)), IL2CPP.Il2CppObjectBaseToPtr(value));
      }
    }
    
    /// <summary>
    /// Each get converts the native string into a new managed string, and each set creates a native
    /// string from the value before storing it with a write barrier.
    /// </summary>
    public unsafe string PropertyName
    {
      get
      {
        IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(void*)((IntPtr)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_PropertyName)));
      }
      set
      {
        IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr2, (IntPtr)((byte*)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_PropertyName)), IL2CPP.ManagedStringToIl2Cpp(value));
      }
    }
    
    /// <summary>
    /// Float duration stored in the feedback object itself, read and written at its field offset.
    /// </summary>
    public unsafe float CurveDuration
    {
      get
      {
        IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        return *(float*)(void*)((IntPtr)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_CurveDuration));
      }
      set
      {
        IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        *(float*)(void*)((IntPtr)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_CurveDuration)) = value;
      }
    }
    
    /// <summary>
    /// Gradient reference held by the feedback, handled with the same null mapping and write
    /// barrier as the other reference fields.
    /// </summary>
    public unsafe Gradient CurveColor
    {
      get
      {
        IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr = *(IntPtr*)(void*)((IntPtr)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_CurveColor));
        Gradient result;
        if (intPtr == (IntPtr)0) {
          result = null;
        }
        else {
          result = Il2CppObjectPool.Get<Gradient>(intPtr);
        }
        return result;
      }
      set
      {
        IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr2, (IntPtr)((byte*)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_CurveColor)), IL2CPP.Il2CppObjectBaseToPtr(value));
      }
    }
    
    /// <summary>
    /// Native int array of material indexes. Reading it gives a pooled wrapper around the native
    /// array, or null if the field holds no array.
    /// </summary>
    public unsafe Il2CppStructArray<int> MaterialIndexes
    {
      get
      {
        IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr = *(IntPtr*)(void*)((IntPtr)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_MaterialIndexes));
        Il2CppStructArray<int> result;
        if (intPtr == (IntPtr)0) {
          result = null;
        }
        else {
          result = Il2CppObjectPool.Get<Il2CppStructArray<int>>(intPtr);
        }
        return result;
      }
      set
      {
        IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr2, (IntPtr)((byte*)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_MaterialIndexes)), IL2CPP.Il2CppObjectBaseToPtr(value));
      }
    }
    
    /// <summary>
    /// A native bool is stored as a single byte. Any nonzero byte reads as true, and writing stores
    /// exactly 1 or 0.
    /// </summary>
    public unsafe bool UseMaterialPropertyBlocks
    {
      get
      {
        IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // Reading only one byte matches the native bool's one-byte size, so neighboring fields are
        // not read.
        return *(byte*)(void*)((IntPtr)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_UseMaterialPropertyBlocks)) != 0;
      }
      set
      {
        IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        *(byte*)(void*)((IntPtr)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_UseMaterialPropertyBlocks)) = (value ? ((byte)1) : ((byte)0));
      }
    }
    
    /// <summary>
    /// Same one-byte bool storage as UseMaterialPropertyBlocks: nonzero reads as true, and writes
    /// store 1 or 0.
    /// </summary>
    public unsafe bool UseDefaultColor
    {
      get
      {
        IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        return *(byte*)(void*)((IntPtr)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_UseDefaultColor)) != 0;
      }
      set
      {
        IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        *(byte*)(void*)((IntPtr)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_UseDefaultColor)) = (value ? ((byte)1) : ((byte)0));
      }
    }
    
    /// <summary>
    /// Color value stored inline in the feedback object. It is read and written as a four-float
    /// struct at its field offset.
    /// </summary>
    public unsafe Color DefaultColor
    {
      get
      {
        IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        return *(Color*)(void*)((IntPtr)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_DefaultColor));
      }
      set
      {
        IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        *(Color*)(void*)((IntPtr)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_DefaultColor)) = value;
      }
    }
    
    /// <summary>
    /// Static string shared by every instance. Setting it changes the value for all feedbacks of
    /// this native class.
    /// </summary>
    public static unsafe string _colorPropertyName
    {
      get
      {
        IntPtr intPtr2;
        // The static field holds a native string pointer. It is copied into the local and then
        // converted to a managed string.
        IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr__colorPropertyName, (void*)(&intPtr2));
        return IL2CPP.Il2CppStringToManaged(intPtr2);
      }
      set
      {
        // A new native string is created from the managed value, and its pointer is stored into
        // the static field.
        IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr__colorPropertyName, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
      }
    }
    
    /// <summary>
    /// Native array of Color values held by the feedback. The wrapper gives access to the native
    /// array object.
    /// </summary>
    public unsafe Il2CppStructArray<Color> _initialMaterialColors
    {
      get
      {
        IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr = *(IntPtr*)(void*)((IntPtr)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__initialMaterialColors));
        Il2CppStructArray<Color> result;
        if (intPtr == (IntPtr)0) {
          result = null;
        }
        else {
          result = Il2CppObjectPool.Get<Il2CppStructArray<Color>>(intPtr);
        }
        return result;
      }
      set
      {
        IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr2, (IntPtr)((byte*)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__initialMaterialColors)), IL2CPP.Il2CppObjectBaseToPtr(value));
      }
    }
    
    /// <summary>
    /// Native int array held by the feedback, returned as a pooled wrapper or null when unset.
    /// </summary>
    public unsafe Il2CppStructArray<int> _propertyIDs
    {
      get
      {
        IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr = *(IntPtr*)(void*)((IntPtr)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__propertyIDs));
        Il2CppStructArray<int> result;
        if (intPtr == (IntPtr)0) {
          result = null;
        }
        else {
          result = Il2CppObjectPool.Get<Il2CppStructArray<int>>(intPtr);
        }
        return result;
      }
      set
      {
        IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr2, (IntPtr)((byte*)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__propertyIDs)), IL2CPP.Il2CppObjectBaseToPtr(value));
      }
    }
    
    /// <summary>
    /// Native bool array held by the feedback, handled like the other array fields: null for a zero
    /// pointer, otherwise a pooled wrapper.
    /// </summary>
    public unsafe Il2CppStructArray<bool> _propertiesFound
    {
      get
      {
        IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr = *(IntPtr*)(void*)((IntPtr)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__propertiesFound));
        Il2CppStructArray<bool> result;
        if (intPtr == (IntPtr)0) {
          result = null;
        }
        else {
          result = Il2CppObjectPool.Get<Il2CppStructArray<bool>>(intPtr);
        }
        return result;
      }
      set
      {
        IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr2, (IntPtr)((byte*)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__propertiesFound)), IL2CPP.Il2CppObjectBaseToPtr(value));
      }
    }
    
    /// <summary>
    /// Native array of Coroutine references. The array itself is stored through a write barrier
    /// because it is a reference.
    /// </summary>
    public unsafe Il2CppReferenceArray<Coroutine> _coroutines
    {
      get
      {
        IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr = *(IntPtr*)(void*)((IntPtr)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__coroutines));
        Il2CppReferenceArray<Coroutine> result;
        if (intPtr == (IntPtr)0) {
          result = null;
        }
        else {
          result = Il2CppObjectPool.Get<Il2CppReferenceArray<Coroutine>>(intPtr);
        }
        return result;
      }
      set
      {
        IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr2, (IntPtr)((byte*)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__coroutines)), IL2CPP.Il2CppObjectBaseToPtr(value));
      }
    }
    
    /// <summary>
    /// MaterialPropertyBlock reference held by the feedback. It reads as null when the native field
    /// holds a zero pointer.
    /// </summary>
    public unsafe MaterialPropertyBlock _propertyBlock
    {
      get
      {
        IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr = *(IntPtr*)(void*)((IntPtr)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__propertyBlock));
        MaterialPropertyBlock result;
        if (intPtr == (IntPtr)0) {
          result = null;
        }
        else {
          result = Il2CppObjectPool.Get<MaterialPropertyBlock>(intPtr);
        }
        return result;
      }
      set
      {
        IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr2, (IntPtr)((byte*)(void*)intPtr2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__propertyBlock)), IL2CPP.Il2CppObjectBaseToPtr(value));
      }
    }
  }
}
