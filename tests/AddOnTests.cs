using System.Reflection;
using MoreMountains.NiceVibrations;
using Opsive.BehaviorDesigner.Runtime;
using UnityEditor.Il2Cpp;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class AddOnTests : EngineTest
{
	[Fact]
	public void CrossToolchainNamesArgumentsAndPaths()
	{
		var toolchain = new ToolchainWindowsX86_64LinuxX86_64();
		// GetDataPath is non-public and declared on SysrootLinuxX86_64, so it is reached by
		// reflection; Invoke throws unless the toolchain is an instance of that type.
		string data = (string)typeof(SysrootLinuxX86_64).GetMethod("GetDataPath", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(toolchain, null);
		string sysroot = data + "/linux/Sysroot/x86_64";

		Assert.Equal("win-x86_64-linux-x86_64", toolchain.Name);
		Assert.Equal(sysroot, toolchain.GetSysrootPath());
		Assert.Equal(new[] { "--sysroot-path=" + sysroot, "--tool-chain-path=" + toolchain.GetToolchainPath(), "--compiler=clang", "--linker=lld" }, toolchain.GetIl2CppArguments());
		Assert.Equal(" -L" + sysroot + "/usr/lib/x86_64-linux-gnu -stdlib=libc++", toolchain.GetIl2CppLinkerFlags());
	}

	static (GameObject, BehaviorTree, PlayMakerFSM) Watcher(string name)
	{
		// Built inactive so that the watcher's references are wired before it wakes.
		GameObject go = Build(name, typeof(BehaviorTree), typeof(PlayMakerFSM), typeof(BehaviorBoolWatcher));
		var watcher = go.GetComponent<BehaviorBoolWatcher>();
		watcher.behaviorTree = go.GetComponent<BehaviorTree>();
		watcher.targetFSM = go.GetComponent<PlayMakerFSM>();
		return (go, watcher.behaviorTree, watcher.targetFSM);
	}

	[Fact]
	public void BehaviorFlagSendsOneEventPerChange()
	{
		(GameObject chaser, BehaviorTree tree, PlayMakerFSM fsm) = Watcher("Chaser");
		// Set to false before activation: the first Step sends nothing, as the later expected
		// lists begin with CHASE_START.
		tree.SetVariableValue("IsChasing", false);
		(GameObject idle, _, PlayMakerFSM idleFsm) = Watcher("Idle");
		chaser.SetActive(true);
		idle.SetActive(true);
		Engine.Step();

		tree.SetVariableValue("IsChasing", true);
		Engine.Run(0.5f);
		Assert.Equal(new[] { "CHASE_START" }, fsm.Events);
		tree.SetVariableValue("IsChasing", false);
		Engine.Run(0.5f);
		Assert.Equal(new[] { "CHASE_START", "CHASE_END" }, fsm.Events);

		// The Idle watcher never had IsChasing set; its FSM must stay empty and no Error line may
		// be logged.
		Assert.Empty(idleFsm.Events);
		Assert.DoesNotContain(Engine.Log, line => line.StartsWith("Error:"));
	}

	[Fact]
	public void LastAttackerTagSentAsEvent()
	{
		GameObject player = Build("Player", typeof(PlayMakerFSM), typeof(LastAttackerHolder));
		var holder = player.GetComponent<LastAttackerHolder>();
		var fsm = player.GetComponent<PlayMakerFSM>();
		holder.TargetFSM = fsm;
		player.SetActive(true);

		foreach (string tag in new[] { "zako3", "Enemy2", "Boss", "Untagged" })
		{
			holder.SetLastAttacker(new GameObject(tag) { tag = tag });
		}
		Assert.Equal(new[] { "z3", "b2", "Boss", "KILLED_BY_UNKNOWN" }, fsm.Events);

		GameObject last = holder.LastAttacker;
		// A null attacker keeps the previous one and sends nothing, so the event count stays at 4.
		holder.SetLastAttacker(null);
		Assert.Same(last, holder.LastAttacker);
		Assert.Equal(4, fsm.Events.Count);
		holder.Clear();
		Assert.Null(holder.LastAttacker);
	}

	[Fact]
	public void VibrationSetUpAndKeptAcrossSceneLoads()
	{
		GameObject vibration = Build("Vibration", typeof(EnableVibration));
		vibration.SetActive(true);
		var other = new GameObject("Level object");
		Assert.False(MMVibrationManager.iOSHapticsInitialized);

		Engine.Step();
		Assert.True(MMVibrationManager.iOSHapticsInitialized);
		SceneManager.LoadScene("Level2");
		Engine.Step();
		Assert.Equal("Level2", SceneManager.GetActiveScene().name);
		// UnityEngine.Object converts to false once destroyed: the vibration object survives the
		// load, the plain level object does not.
		Assert.True(vibration);
		Assert.False(other);
	}
}
