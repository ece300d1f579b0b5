using UnityEngine;

[ExecuteInEditMode]
public class ColliderRingGenerator : MonoBehaviour
{
    [Header("Ring Parameters")]
    public float radius = 1.0f;
    public float thickness = 0.1f;
    public int numberOfSides = 3; // Number of sides for the polygon

    public void GenerateRing()
    {
        // numberOfSides of zero divides by zero and gives an infinite step, and the arrays end up
        // empty; the ring needs at least 3 sides to close a shape.
        float angleStep = 360f / numberOfSides; // Angle step for each vertex
        float outerRadius = radius + thickness;
        float innerRadius = radius;

        // Outer vertices take indices 0 to sides-1 and inner ones sides to 2*sides-1, which is the
        // layout the triangle indices rely on.
        Vector3[] vertices = new Vector3[numberOfSides * 2];

        // Generate vertices around the polygon
        for (int i = 0; i < numberOfSides; i++)
        {
            float angle = angleStep * i * Mathf.Deg2Rad;
            float x = Mathf.Cos(angle) * outerRadius;
            float z = Mathf.Sin(angle) * outerRadius;
            // Mesh vertices are relative to the object, so the ring lies at local height 0.
            vertices[i] = new Vector3(x, 0f, z);

            // Generate inner vertices
            float innerX = Mathf.Cos(angle) * innerRadius;
            float innerZ = Mathf.Sin(angle) * innerRadius;
            vertices[numberOfSides + i] = new Vector3(innerX, 0f, innerZ);
        }

        // Create the mesh for the mesh collider
        Mesh mesh = new Mesh();

        // Set vertices, normals, and triangles
        mesh.vertices = vertices;
        mesh.uv = new Vector2[vertices.Length]; // Placeholder for UVs
        mesh.triangles = GenerateTrianglesForRing(numberOfSides);
        mesh.normals = new Vector3[vertices.Length]; // Placeholder for normals

        // This needs a MeshCollider on the same object, and each call assigns a freshly built
        // mesh.
        GetComponent<MeshCollider>().sharedMesh = mesh;
    }

    int[] GenerateTrianglesForRing(int sides)
    {
        // Each segment uses 6 indices for one face and 6 for the reversed face, so 4 sides need 48
        // indices.
        int numTriangles = (sides) * 2 * 6; // Calculate the total number of triangle indices needed
        int[] triangles = new int[numTriangles];

        // The last segment wraps around, joining the last vertex back to vertex 0.
        for (int i = 0; i < sides; i++)
        {
            // Forward order for one face of the segment
            triangles[i * 6] = i;
            triangles[i * 6 + 1] = sides + i;
            triangles[i * 6 + 2] = (i + 1) % sides;

            triangles[i * 6 + 3] = (i + 1) % sides;
            triangles[i * 6 + 4] = sides + i;
            triangles[i * 6 + 5] = sides + (i + 1) % sides;

            // Reversed order for the opposite face of the segment
            int index = sides * 6 + i * 6;
            triangles[index] = (i + 1) % sides;
            triangles[index + 1] = sides + i;
            triangles[index + 2] = i;

            triangles[index + 3] = sides + (i + 1) % sides;
            triangles[index + 4] = sides + i;
            triangles[index + 5] = (i + 1) % sides;
        }

        return triangles;
    }
}
