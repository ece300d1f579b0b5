/*
 * Lets other code register a coroutine that saves state before leaving a level. RunFlushBeforeExit
 * yields it with the destination scene, reason and log context, or ends at once when none is set.
 */
using System;
using System.Collections;
using UnityEngine;

namespace MoreMountains.Tools
{
    public static class LevelTransitionPersistenceBridge
    {
        public static Func<string, string, UnityEngine.Object, IEnumerator> FlushBeforeExit;

        public static IEnumerator RunFlushBeforeExit(string destinationSceneName, string reason, UnityEngine.Object logContext)
        {
            if (FlushBeforeExit == null)
                yield break;

            yield return FlushBeforeExit(destinationSceneName, reason, logContext);
        }
    }
}
