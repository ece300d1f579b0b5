/*
 * Coroutine that frees memory between levels. It can first empty the dynamic TextMeshPro font
 * atlases, then waits for Resources.UnloadUnusedAssets, and then forces garbage collection around
 * pending finalizers. It can also log allocated memory before and after. The static flags are
 * shared by every call, and the caller must start the coroutine or yield it.
 */
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.Profiling;

namespace MoreMountains.Tools
{
    public static class FuryLevelTransitionMemoryCleaner
    {
        public static bool AggressiveCleanupEnabled = true;
        public static bool ResetDynamicTMPFontAtlases = true;
        public static bool LogCleanup = true;

        public static IEnumerator CleanBeforeNextLevelLoad(string reason)
        {
            if (!AggressiveCleanupEnabled)
                yield break;

            long beforeMemory = Profiler.GetTotalAllocatedMemoryLong();
            float startedAt = Time.realtimeSinceStartup;

            // Dynamic atlases only.
            if (ResetDynamicTMPFontAtlases)
                ClearDynamicTMPFontAtlases();

            AsyncOperation unloadOperation = Resources.UnloadUnusedAssets();
            // Each loop waits one frame until the unload finishes.
            while (unloadOperation != null && !unloadOperation.isDone)
                yield return null;

            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
            // The second collection reclaims objects whose finalizers have just run.
            System.GC.Collect();

            if (LogCleanup)
            {
                long afterMemory = Profiler.GetTotalAllocatedMemoryLong();
                float elapsedMs = (Time.realtimeSinceStartup - startedAt) * 1000f;
                Debug.Log($"[MemoryCleanup] reason='{reason}' elapsedMs={elapsedMs:0.0} allocatedBeforeMB={BytesToMegabytes(beforeMemory):0.0} allocatedAfterMB={BytesToMegabytes(afterMemory):0.0}");
            }
        }

        private static void ClearDynamicTMPFontAtlases()
        {
            // This includes loaded assets that no scene uses. The instance ID set skips
            // duplicates.
            TMP_FontAsset[] fontAssets = Resources.FindObjectsOfTypeAll<TMP_FontAsset>();
            HashSet<int> processedIds = new HashSet<int>();

            for (int i = 0; i < fontAssets.Length; i++)
            {
                TMP_FontAsset fontAsset = fontAssets[i];
                if (fontAsset == null || !processedIds.Add(fontAsset.GetInstanceID()))
                    continue;

                if (fontAsset.atlasPopulationMode == AtlasPopulationMode.Dynamic)
                {
                    // Passing false keeps the atlas texture at its current size. The definition is
                    // then rebuilt from the emptied data.
                    fontAsset.ClearFontAssetData(false);
                    fontAsset.ReadFontAssetDefinition();
                }
            }
        }

        private static float BytesToMegabytes(long bytes)
        {
            // For example, 52428800 bytes divided by 1048576 gives 50 MB.
            return bytes / (1024f * 1024f);
        }
    }
}
