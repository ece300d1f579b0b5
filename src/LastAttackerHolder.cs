/*
 * Records the latest attacker and tells a PlayMaker FSM what kind it was. SetLastAttacker ignores
 * null, stores the object, then turns its tag into an event name. Clear resets only the stored
 * reference and sends no event.
 */
using UnityEngine;
using MoreMountains.TopDownEngine;

public class LastAttackerHolder : MonoBehaviour
{
    public GameObject LastAttacker;
    public Health PlayerHealth;
    public PlayMakerFSM TargetFSM;

    public void SetLastAttacker(GameObject attacker)
    {
        // A null attacker keeps the previous LastAttacker and sends nothing, so Clear is the only
        // way to reset it.
        if (attacker == null) return;
        LastAttacker = attacker;

        SendEventByAttackerTag();
    }

    public void Clear()
    {
        LastAttacker = null;
    }

    void SendEventByAttackerTag()
    {
        if (LastAttacker == null) return;

        // Tags match exactly and case-sensitively. For example, "zako3" sends "z3" and "Enemy2"
        // sends "b2".
        switch (LastAttacker.tag)
        {
            case "zako1": TargetFSM.SendEvent("z1"); break;
            case "zako2": TargetFSM.SendEvent("z2"); break;
            case "zako3": TargetFSM.SendEvent("z3"); break;
            case "zako4": TargetFSM.SendEvent("z4"); break;
            case "zako5": TargetFSM.SendEvent("z5"); break;
            case "zako6": TargetFSM.SendEvent("z6"); break;
            case "zako7": TargetFSM.SendEvent("z7"); break;
            case "zako8": TargetFSM.SendEvent("z8"); break;
            case "zako9": TargetFSM.SendEvent("z9"); break;
            case "zako10": TargetFSM.SendEvent("z10"); break;
            case "Enemy1": TargetFSM.SendEvent("b1"); break;
            case "Enemy2": TargetFSM.SendEvent("b2"); break;
            case "Enemy3": TargetFSM.SendEvent("b3"); break;
            case "Enemy4": TargetFSM.SendEvent("b4"); break;
            case "Boss": TargetFSM.SendEvent("Boss"); break;                        

            // Any tag not listed, including Unity's default "Untagged", sends this fallback event.
            default: TargetFSM.SendEvent("KILLED_BY_UNKNOWN"); break;
        }
    }
}
