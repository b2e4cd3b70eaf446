/*
 * Builds and caches meshes that hold one zero-area triangle per cell of a totalWidth by
 * totalHeight grid, split into meshes of at most 21666 triangles. GetMeshes returns the cached
 * array when every mesh still exists and the cell count matches. Otherwise it destroys the old
 * meshes and rebuilds. GetMesh gives each cell three vertices at the same clip-space position,
 * with corner UVs in uv and the cell's normalized grid coordinate in uv2.
 */
using System;
using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
    internal class Triangles
    {
        private static Mesh[] meshes = null;

        private static bool HasMeshes()
        {
            if (meshes == null)
            {
                return false;
            }

            for (int index = 0; index < meshes.Length; index++)
            {
                if (null == meshes[index])
                {
                    return false;
                }
            }

            return true;
        }

        private static void Cleanup()
        {
            if (meshes == null)
            {
                return;
            }

            for (int index = 0; index < meshes.Length; index++)
            {
                if (null != meshes[index])
                {
                    UnityEngine.Object.DestroyImmediate(meshes[index]);
                    meshes[index] = null;
                }
            }

            meshes = null;
        }

        private static int currentTris = 0;

        private static Mesh[] GetMeshes(int totalWidth, int totalHeight)
        {
            if (HasMeshes() && currentTris == (totalWidth * totalHeight))
            {
                return meshes;
            }

            Cleanup();

            // 21666 triangles at 3 vertices each gives 64998 vertices per mesh, under the 65535
            // reach of 16-bit indices.
            int maxTrisPerDraw = 21666;
            int triCount = totalWidth * totalHeight;
            currentTris = triCount;
            // 50000 cells need ceil(50000 / 21666) = 3 meshes, holding 21666, 21666 and 6668
            // triangles.
            int meshCount = Mathf.CeilToInt((1.0f * triCount) / (1.0f * maxTrisPerDraw));

            meshes = new Mesh[meshCount];

            int tri = 0;
            int meshIndex = 0;
            for (tri = 0; tri < triCount; tri += maxTrisPerDraw)
            {
                // The clamp keeps earlier chunks at maxTrisPerDraw and gives the last chunk the
                // remainder.
                int meshSize = Mathf.FloorToInt(Mathf.Clamp(triCount - tri, 0, maxTrisPerDraw));
                meshes[meshIndex] = GetMesh(meshSize, tri, totalWidth, totalHeight);
                meshIndex++;
            }

            return meshes;
        }

        private static Mesh GetMesh(int triCount, int triOffset, int totalWidth, int totalHeight)
        {
            var mesh = new Mesh();
            // DontSave keeps these runtime meshes out of scene saving; Cleanup destroys them
            // explicitly.
            mesh.hideFlags = HideFlags.DontSave;

            Vector3[] vertices = new Vector3[triCount * 3];
            Vector2[] uvs = new Vector2[triCount * 3];
            Vector2[] uv2s = new Vector2[triCount * 3];
            int[] triangles = new int[triCount * 3];

            for (int i = 0; i < triCount; i++)
            {
                int i3 = i * 3;
                var cellIndex = triOffset + i;
                // For example, cellIndex 205 with width 100 gives x = 0.05 and row 2, so y = 2 /
                // totalHeight.
                float x = Mathf.Floor(cellIndex % totalWidth) / totalWidth;
                float y = Mathf.Floor(cellIndex / totalWidth) / totalHeight;
                // Maps 0..1 to clip space -1..1 at z 1.
                var position = new Vector3(x * 2.0f - 1.0f, y * 2.0f - 1.0f, 1.0f);

                vertices[i3] = position;
                vertices[i3 + 1] = position;
                vertices[i3 + 2] = position;

                uvs[i3] = new Vector2(0.0f, 0.0f);
                uvs[i3 + 1] = new Vector2(1.0f, 0.0f);
                uvs[i3 + 2] = new Vector2(0.0f, 1.0f);

                uv2s[i3] = new Vector2(x, y);
                uv2s[i3 + 1] = new Vector2(x, y);
                uv2s[i3 + 2] = new Vector2(x, y);

                // Indices are sequential because no vertex is shared between triangles.
                triangles[i3] = (i3);
                triangles[i3 + 1] = (i3 + 1);
                triangles[i3 + 2] = (i3 + 2);
            }

            mesh.vertices = vertices;
            mesh.triangles = triangles;
            mesh.uv = uvs;
            mesh.uv2 = uv2s;

            return mesh;
        }

    }
}
