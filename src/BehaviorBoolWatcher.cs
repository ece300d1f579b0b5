/*
 * Polls a Behavior Designer tree's bool shared variable every frame and forwards its changes to a
 * PlayMaker FSM. Start caches the variable and its current value, so the starting state sends no
 * event. Update sends onTrueEvent or onFalseEvent only when the value flips.
 */
using UnityEngine;
using Opsive.BehaviorDesigner.Runtime;
using Opsive.GraphDesigner.Runtime;
using Opsive.GraphDesigner.Runtime.Variables;

public class BehaviorBoolWatcher : MonoBehaviour
{
    public BehaviorTree behaviorTree;
    public PlayMakerFSM targetFSM;
    public string variableName = "IsChasing";
    public string onTrueEvent = "CHASE_START";
    public string onFalseEvent = "CHASE_END";

    private bool previousValue;
    private SharedVariable<bool> variable;

    void Start()
    {
        variable = behaviorTree.GetVariable<bool>(variableName);
        if (variable != null)
        {
            previousValue = variable.Value;
        }
    }

    void Update()
    {
        // If Start found no variable by that name, the watcher stays idle for good, because the
        // lookup is not retried.
        if (variable == null) return;

        if (previousValue != variable.Value)
        {
            previousValue = variable.Value;

            if (variable.Value)
                targetFSM.SendEvent(onTrueEvent);
            else
                targetFSM.SendEvent(onFalseEvent);
        }
    }
}
