/*
 * Exposes a native IL2CPP class as a managed MonoBehaviour proxy through Il2CppInterop. The static
 * constructor resolves the class pointer and its constructor method once, the parameterless
 * constructor creates and initializes a new native object, and the pointer constructor wraps one
 * that already exists.
 */
using System;

namespace MoreMountains.Feel
{
	public class StrikeBall : UnityEngine.MonoBehaviour
	{
		static StrikeBall()
		{
			global::Il2CppInterop.Runtime.Il2CppClassPointerStore<StrikeBall>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("MoreMountains.Feedbacks.dll", "MoreMountains.Feel", "StrikeBall");
			// Initializes the native class before its constructor method is looked up.
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<StrikeBall>.NativeClassPtr);
			StrikeBall.NativeMethodInfoPtr__ctor_Public_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<StrikeBall>.NativeClassPtr, 100663483);
		}

		[global::Il2CppInterop.Common.Attributes.CallerCount(1)]
		[global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 28615, RefRangeEnd = 28616, XrefRangeStart = 28615, XrefRangeEnd = 28616, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe StrikeBall() : this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<StrikeBall>.NativeClassPtr))
		{
			IntPtr intPtr;
			void** ptr = null;
			// The native constructor takes no arguments, so a null argument array is passed.
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(StrikeBall.NativeMethodInfoPtr__ctor_Public_Void_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out intPtr);
			// Rethrows any native exception as a managed one.
			global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

		/// <summary>
		/// Wraps an existing native object without running its native constructor.
		/// </summary>
		public StrikeBall(IntPtr pointer) : base(pointer)
		{
		}
	}
}
