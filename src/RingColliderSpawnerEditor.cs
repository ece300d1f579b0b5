/*
 * Adds a Generate Ring button below the default inspector of a ColliderRingGenerator; pressing it
 * rebuilds that component's collider mesh.
 */
using UnityEditor;
using UnityEngine;

[CustomEditor(typeof(ColliderRingGenerator))]
public class RingColliderSpawnerEditor : Editor
{
    public override void OnInspectorGUI()
    {
        DrawDefaultInspector();

        ColliderRingGenerator ringGenerator = (ColliderRingGenerator)target;

        if (GUILayout.Button("Generate Ring"))
        {
            ringGenerator.GenerateRing();
        }
    }
}
