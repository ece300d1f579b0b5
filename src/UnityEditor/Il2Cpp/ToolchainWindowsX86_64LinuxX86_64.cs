/*
 * Describes a toolchain that compiles IL2CPP output on a Windows x86_64 host for a Linux x86_64
 * target. Its name, sysroot and tool paths come from the host and target backend identifiers, with
 * paths built under GetDataPath. The linker flags reuse the sysroot path.
 */
using System.Collections.Generic;
using Unity.CrossCompilerToolchain.Hosts.Win_x86_64;
using Unity.CrossCompilerToolchain.Targets.Linux_x86_64;

namespace UnityEditor.Il2Cpp
{
    public class ToolchainWindowsX86_64LinuxX86_64 : SysrootLinuxX86_64
    {
        public override string Name => $"{HostPlatform}-{HostArch}-{TargetPlatform}-{TargetArch}";
        public override string HostPlatform => TargetBuildHostBackendWindows.BuildBackendIdentifier;
        public override string HostArch => TargetBuildHostBackendWindows.BuildBackendArchitectureName;
        public override string TargetPlatform => TargetBackendLinux_x86_64.BackendIdentifier;
        public override string TargetArch => TargetBackendLinux_x86_64.BackendArchitectureAbi;

        public override bool Initialize() => true;

        public override IEnumerable<string> GetIl2CppArguments()
        {
            // The base class's arguments are yielded first, then clang and lld are appended, so
            // this toolchain always asks for both.
            foreach (var arg in base.GetIl2CppArguments())
                yield return arg;

            yield return "--compiler=clang";
            yield return "--linker=lld";
        }

        public override string GetSysrootPath() => $"{GetDataPath()}/{TargetPlatform}/Sysroot/{TargetArch}";
        public override string GetToolchainPath() => $"{GetDataPath()}/{TargetBackendLinux_x86_64.BackendIdentifier}/Tools/Clang/llvm-win-or11.0.1-un-linux9.x-vs16.8.4a";
        public override string GetIl2CppCompilerFlags() => base.GetIl2CppCompilerFlags();
        /// <summary>
        /// Adds the sysroot's x86_64-linux-gnu library directory to the base linker flags as a
        /// search path, and selects libc++ as the C++ standard library.
        /// </summary>
        public override string GetIl2CppLinkerFlags() => $"{base.GetIl2CppLinkerFlags()} -L{GetSysrootPath()}/usr/lib/x86_64-linux-gnu -stdlib=libc++";
    }
}
