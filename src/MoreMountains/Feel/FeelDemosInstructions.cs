/*
 * Exposes a native IL2CPP component and its nested enumerator class to managed code. Each static
 * constructor looks up its native class once and stores handles for the fields and methods it uses
 * in static fields. Method calls go through Invoke or InvokeVirtual to il2cpp_runtime_invoke, and
 * any native exception is raised again on the managed side. Properties read and write the native
 * object's memory at each field's runtime offset. Reference writes go through a GC write barrier,
 * and reference reads come back through the object pool.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace MoreMountains.Feel
{
	/// <summary>
	/// The class declares no instance fields. Every property works on the native object whose
	/// pointer the base class holds.
	/// </summary>
	public class FeelDemosInstructions : UnityEngine.MonoBehaviour
	{
		/// <summary>
		/// Field handles are filled once by the static constructor. FieldAddress turns each one
		/// into an address by adding the field's runtime offset.
		/// </summary>
		private static readonly nint NativeFieldInfoPtr_TargetText;
		private static readonly nint NativeFieldInfoPtr_DisappearDelay;
		private static readonly nint NativeFieldInfoPtr_DisappearDuration;
		private static readonly nint NativeFieldInfoPtr_DesktopText;
		private static readonly nint NativeFieldInfoPtr_MobileText;
		private static readonly nint NativeFieldInfoPtr__canvasGroup;
		/// <summary>
		/// These handles are looked up by metadata token. Awake and DisappearCo are dispatched
		/// through InvokeVirtual, and the constructor goes through Invoke.
		/// </summary>
		private static readonly nint NativeMethodInfoPtr_Awake;
		private static readonly nint NativeMethodInfoPtr_DisappearCo;
		private static readonly nint NativeMethodInfoPtr_Constructor;

		static FeelDemosInstructions()
		{
			nint classPtr = IL2CPP.GetIl2CppClass("MoreMountains.Feedbacks.dll", "MoreMountains.Feel", "FeelDemosInstructions");
			// The pointer is stored here so the parameterless constructor can allocate instances
			// and the nested class can find its native type.
			Il2CppClassPointerStore<FeelDemosInstructions>.NativeClassPtr = classPtr;
			// The native class is initialized before any field or method handle is taken from it.
			IL2CPP.il2cpp_runtime_class_init(classPtr);
			NativeFieldInfoPtr_TargetText = IL2CPP.GetIl2CppField(classPtr, "TargetText");
			NativeFieldInfoPtr_DisappearDelay = IL2CPP.GetIl2CppField(classPtr, "DisappearDelay");
			NativeFieldInfoPtr_DisappearDuration = IL2CPP.GetIl2CppField(classPtr, "DisappearDuration");
			NativeFieldInfoPtr_DesktopText = IL2CPP.GetIl2CppField(classPtr, "DesktopText");
			NativeFieldInfoPtr_MobileText = IL2CPP.GetIl2CppField(classPtr, "MobileText");
			NativeFieldInfoPtr__canvasGroup = IL2CPP.GetIl2CppField(classPtr, "_canvasGroup");
			NativeMethodInfoPtr_Awake = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663439);
			NativeMethodInfoPtr_DisappearCo = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663440);
			NativeMethodInfoPtr_Constructor = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663441);
		}

		/// <summary>
		/// Wraps an existing native object. No native constructor runs on this path.
		/// </summary>
		public FeelDemosInstructions(nint pointer) : base(pointer) { }

		[Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
		[Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 773257, XrefRangeEnd = 773266, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public virtual void Awake()
		{
			// The method is resolved against this object's runtime class first, so an override in
			// a native subclass is the one that runs.
			InvokeVirtual(this, NativeMethodInfoPtr_Awake);
		}

		[Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
		[Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 773266, XrefRangeEnd = 773269, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public virtual Il2CppSystem.Collections.IEnumerator DisappearCo()
		{
			// A zero result pointer becomes null through ToManaged instead of being wrapped.
			nint result = InvokeVirtual(this, NativeMethodInfoPtr_DisappearCo);
			return ToManaged<Il2CppSystem.Collections.IEnumerator>(result);
		}

		[Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
		[Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 773269, XrefRangeEnd = 773276, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public FeelDemosInstructions() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<FeelDemosInstructions>.NativeClassPtr))
		{
			// The this(...) call first allocates the native object with il2cpp_object_new. Only
			// then is the native parameterless constructor run on it.
			Invoke(this, NativeMethodInfoPtr_Constructor);
		}

		public UnityEngine.UI.Text TargetText
		{
			// Reads the stored pointer and maps it through ToManaged, so a zero pointer reads back
			// as null.
			get { return ReadReference<UnityEngine.UI.Text>(this, NativeFieldInfoPtr_TargetText); }
			// Stores the native pointer of value through WriteReference, so the garbage collector
			// sees the new reference.
			set { WriteReference(this, NativeFieldInfoPtr_TargetText, IL2CPP.Il2CppObjectBaseToPtr(value)); }
		}

		public unsafe float DisappearDelay
		{
			// Value fields are accessed in place. For example, an object at 0x1000 with a field
			// offset of 0x18 reads its float from 0x1018.
			get { return *(float*)FieldAddress(this, NativeFieldInfoPtr_DisappearDelay); }
			set { *(float*)FieldAddress(this, NativeFieldInfoPtr_DisappearDelay) = value; }
		}

		public unsafe float DisappearDuration
		{
			get { return *(float*)FieldAddress(this, NativeFieldInfoPtr_DisappearDuration); }
			set { *(float*)FieldAddress(this, NativeFieldInfoPtr_DisappearDuration) = value; }
		}

		public unsafe string DesktopText
		{
			// The field holds a native string pointer. It is converted to a managed string on each
			// read, and writes convert the other way before storing through the write barrier.
			get { return IL2CPP.Il2CppStringToManaged(*(nint*)FieldAddress(this, NativeFieldInfoPtr_DesktopText)); }
			set { WriteReference(this, NativeFieldInfoPtr_DesktopText, IL2CPP.ManagedStringToIl2Cpp(value)); }
		}

		public unsafe string MobileText
		{
			// Behaves the same as DesktopText, but on its own native field.
			get { return IL2CPP.Il2CppStringToManaged(*(nint*)FieldAddress(this, NativeFieldInfoPtr_MobileText)); }
			set { WriteReference(this, NativeFieldInfoPtr_MobileText, IL2CPP.ManagedStringToIl2Cpp(value)); }
		}

		public UnityEngine.CanvasGroup _canvasGroup
		{
			// Like TargetText, a zero pointer reads back as null.
			get { return ReadReference<UnityEngine.CanvasGroup>(this, NativeFieldInfoPtr__canvasGroup); }
			set { WriteReference(this, NativeFieldInfoPtr__canvasGroup, IL2CPP.Il2CppObjectBaseToPtr(value)); }
		}

		private static unsafe nint Invoke(Il2CppObjectBase target, nint method)
		{
			// The library call throws on a null target instead of invoking with a zero instance.
			nint instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(target);
			nint exception;
			// The argument array is null, so only parameterless methods can be called this way. A
			// value-type return comes back boxed, which MoveNext relies on.
			nint result = IL2CPP.il2cpp_runtime_invoke(method, instance, (void**)null, out exception);
			// If the runtime reported an exception, it is raised as a managed exception before
			// result reaches the caller.
			Il2CppException.RaiseExceptionIfNecessary(exception);
			return result;
		}

		private static nint InvokeVirtual(Il2CppObjectBase target, nint method)
		{
			nint instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(target);
			// Maps the declared method to the implementation for the instance's runtime class,
			// then invokes that implementation like a direct call.
			return Invoke(target, IL2CPP.il2cpp_object_get_virtual_method(instance, method));
		}

		private static T ToManaged<T>(nint pointer)
		{
			// Zero maps to default(T), which is null for the wrapper types used here. Any other
			// pointer is handed to the pool to get its managed wrapper.
			return pointer == 0 ? default(T) : Il2CppObjectPool.Get<T>(pointer);
		}

		private static nint FieldAddress(Il2CppObjectBase target, nint field)
		{
			// The offset is added to the object's base address, giving a raw pointer that the
			// unsafe properties dereference as their field's type.
			return IL2CPP.Il2CppObjectBaseToPtrNotNull(target) + (int)IL2CPP.il2cpp_field_get_offset(field);
		}

		private static unsafe T ReadReference<T>(Il2CppObjectBase target, nint field)
		{
			return ToManaged<T>(*(nint*)FieldAddress(target, field));
		}

		private static void WriteReference(Il2CppObjectBase target, nint field, nint value)
		{
			nint instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(target);
			// Uses the write barrier rather than a raw store, so the native garbage collector
			// records the new reference held in the object.
			IL2CPP.il2cpp_gc_wbarrier_set_field(instance, instance + (int)IL2CPP.il2cpp_field_get_offset(field), value);
		}

		/// <summary>
		/// A managed view of the native enumerator object behind DisappearCo. Its members use the
		/// outer class's static helpers.
		/// </summary>
		[Il2CppInterop.Common.Attributes.ObfuscatedNameAttribute("MoreMountains.Feel.FeelDemosInstructions+<DisappearCo>d__7")]
		public sealed class _DisappearCo_d__7 : Il2CppSystem.Object
		{
			private static readonly nint NativeFieldInfoPtr___1__state;
			private static readonly nint NativeFieldInfoPtr___2__current;
			private static readonly nint NativeFieldInfoPtr___4__this;
			private static readonly nint NativeMethodInfoPtr_Constructor;
			private static readonly nint NativeMethodInfoPtr_Dispose;
			private static readonly nint NativeMethodInfoPtr_MoveNext;
			private static readonly nint NativeMethodInfoPtr_GenericGetCurrent;
			private static readonly nint NativeMethodInfoPtr_Reset;
			private static readonly nint NativeMethodInfoPtr_GetCurrent;

			static _DisappearCo_d__7()
			{
				// The nested native type is found through the outer class pointer, so the outer
				// class must already be registered.
				nint classPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<FeelDemosInstructions>.NativeClassPtr, "<DisappearCo>d__7");
				Il2CppClassPointerStore<_DisappearCo_d__7>.NativeClassPtr = classPtr;
				IL2CPP.il2cpp_runtime_class_init(classPtr);
				// Field names are looked up exactly as the native class spells them. Renaming the
				// managed properties does not affect these lookups.
				NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(classPtr, "<>1__state");
				NativeFieldInfoPtr___2__current = IL2CPP.GetIl2CppField(classPtr, "<>2__current");
				NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(classPtr, "<>4__this");
				NativeMethodInfoPtr_Constructor = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663442);
				NativeMethodInfoPtr_Dispose = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663443);
				NativeMethodInfoPtr_MoveNext = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663444);
				NativeMethodInfoPtr_GenericGetCurrent = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663445);
				NativeMethodInfoPtr_Reset = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663446);
				NativeMethodInfoPtr_GetCurrent = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663447);
			}

			public _DisappearCo_d__7(nint pointer) : base(pointer) { }

			[Il2CppInterop.Common.Attributes.CallerCountAttribute(344)]
			[Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 11, RefRangeEnd = 355, XrefRangeStart = 11, XrefRangeEnd = 355, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			public void System_IDisposable_Dispose()
			{
				Invoke(this, NativeMethodInfoPtr_Dispose);
			}

			[Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
			[Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 773249, XrefRangeEnd = 773252, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			public unsafe bool MoveNext()
			{
				// The native bool comes back boxed, so it is unboxed and its value is read as a
				// bool.
				nint result = Invoke(this, NativeMethodInfoPtr_MoveNext);
				return *(bool*)IL2CPP.il2cpp_object_unbox(result);
			}

			public Il2CppSystem.Object System_Collections_Generic_IEnumerator_System_Object__Current
			{
				// Both Current getters call a native method rather than reading __2__current
				// directly, and a zero pointer becomes null.
				[Il2CppInterop.Common.Attributes.CallerCountAttribute(5)]
				[Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 20784, RefRangeEnd = 20789, XrefRangeStart = 20784, XrefRangeEnd = 20789, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
				get { return ToManaged<Il2CppSystem.Object>(Invoke(this, NativeMethodInfoPtr_GenericGetCurrent)); }
			}

			[Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
			[Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 773252, XrefRangeEnd = 773257, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			public void System_Collections_IEnumerator_Reset()
			{
				// Forwards to the native Reset. Its behaviour depends entirely on the native
				// implementation.
				Invoke(this, NativeMethodInfoPtr_Reset);
			}

			public Il2CppSystem.Object System_Collections_IEnumerator_Current
			{
				[Il2CppInterop.Common.Attributes.CallerCountAttribute(5)]
				[Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 20784, RefRangeEnd = 20789, XrefRangeStart = 20784, XrefRangeEnd = 20789, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
				get { return ToManaged<Il2CppSystem.Object>(Invoke(this, NativeMethodInfoPtr_GetCurrent)); }
			}

			public unsafe int __1__state
			{
				// Read and written in place as a 32-bit integer at the field's offset.
				get { return *(int*)FieldAddress(this, NativeFieldInfoPtr___1__state); }
				set { *(int*)FieldAddress(this, NativeFieldInfoPtr___1__state) = value; }
			}

			public Il2CppSystem.Object __2__current
			{
				// Uses the same null mapping and write barrier as the outer class's reference
				// properties.
				get { return ReadReference<Il2CppSystem.Object>(this, NativeFieldInfoPtr___2__current); }
				set { WriteReference(this, NativeFieldInfoPtr___2__current, IL2CPP.Il2CppObjectBaseToPtr(value)); }
			}

			public FeelDemosInstructions __4__this
			{
				// Reads the field as an outer-class reference, wrapped through the object pool, or
				// null when the field is zero.
				get { return ReadReference<FeelDemosInstructions>(this, NativeFieldInfoPtr___4__this); }
				set { WriteReference(this, NativeFieldInfoPtr___4__this, IL2CPP.Il2CppObjectBaseToPtr(value)); }
			}
		}
	}
}
