// Stand-in for the engine's cross-compiler toolchain packages (SysrootLinuxX86_64, Unity.CrossCompilerToolchain.*); the player build that calls them is the engine's.
using System;
using System.Collections.Generic;
using System.IO;

namespace Unity.CrossCompilerToolchain.Hosts.Win_x86_64
{
	public static class TargetBuildHostBackendWindows
	{
		public const string BuildBackendIdentifier = "win";
		public const string BuildBackendArchitectureName = "x86_64";
	}
}

namespace Unity.CrossCompilerToolchain.Targets.Linux_x86_64
{
	public static class TargetBackendLinux_x86_64
	{
		public const string BackendIdentifier = "linux";
		public const string BackendArchitectureAbi = "x86_64";
	}
}

namespace UnityEditor.Il2Cpp
{
	/// <summary>
	/// A sysroot package for a Linux x86_64 target: plain values that the player build reads; it builds nothing.
	/// </summary>
	public abstract class SysrootLinuxX86_64
	{
		public virtual string Name => "linux-x86_64";
		public virtual string HostPlatform => "linux";
		public virtual string HostArch => "x86_64";
		public virtual string TargetPlatform => "linux";
		public virtual string TargetArch => "x86_64";

		public virtual bool Initialize() => false;

		public virtual IEnumerable<string> GetIl2CppArguments()
		{
			yield return $"--sysroot-path={GetSysrootPath()}";
			yield return $"--tool-chain-path={GetToolchainPath()}";
		}

		public virtual string GetSysrootPath() => null;
		public virtual string GetToolchainPath() => null;
		public virtual string GetIl2CppCompilerFlags() => "";
		public virtual string GetIl2CppLinkerFlags() => "";

		/// <summary>The folder the package's data is unpacked into.</summary>
		protected string GetDataPath() => Path.Combine(AppContext.BaseDirectory, "data");
	}
}
