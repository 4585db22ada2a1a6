// Stand-in for the EzySlice mesh-slicing package: the members the game calls. Slice cuts the object's
// mesh along a plane into an upper and a lower hull; MonotoneChain triangulates the convex hull of
// points in the plane of a normal; Triangle.OnDebugDraw draws a triangle's edges as gizmo lines.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace EzySlice
{
    public class SlicedHull
    {
        /// <summary>The parts of the mesh above and below the plane, in the object's own space.</summary>
        public Mesh upperHull, lowerHull;
    }

    public struct Triangle
    {
        public Vector3 positionA, positionB, positionC;

        public Triangle(Vector3 a, Vector3 b, Vector3 c) { positionA = a; positionB = b; positionC = c; }

        public void OnDebugDraw(Color drawColor)
        {
            Gizmos.color = drawColor;
            Gizmos.DrawLine(positionA, positionB);
            Gizmos.DrawLine(positionB, positionC);
            Gizmos.DrawLine(positionC, positionA);
        }
    }

    public static class SlicerExtensions
    {
        /// <summary>Null where the plane misses the mesh.</summary>
        public static SlicedHull Slice(this GameObject obj, Vector3 position, Vector3 direction, Material crossSectionMaterial = null)
        {
            Mesh mesh = obj.GetComponent<MeshFilter>()?.mesh;
            if (mesh == null) return null;
            Quaternion inv = Quaternion.Inverse(obj.transform.rotation);
            Vector3 point = inv * (position - obj.transform.position), normal = (inv * direction).normalized;
            float[] side = mesh.vertices.Select(v => Vector3.Dot(v - point, normal)).ToArray();
            if (side.All(s => s >= 0) || side.All(s => s <= 0)) return null;
            var upper = new List<Vector3>();
            var lower = new List<Vector3>();
            int[] t = mesh.triangles;
            for (int i = 0; i + 2 < t.Length; i += 3)
            {
                var corners = new[] { t[i], t[i + 1], t[i + 2] };
                Clip(corners.Select(k => mesh.vertices[k]).ToArray(), corners.Select(k => side[k]).ToArray(), 1, upper);
                Clip(corners.Select(k => mesh.vertices[k]).ToArray(), corners.Select(k => side[k]).ToArray(), -1, lower);
            }
            return new SlicedHull { upperHull = ToMesh(upper), lowerHull = ToMesh(lower) };
        }

        /// <summary>Keeps the part of a triangle on one side of the plane, as a fan of triangles.</summary>
        static void Clip(Vector3[] v, float[] d, int sign, List<Vector3> into)
        {
            var poly = new List<Vector3>();
            for (int i = 0; i < 3; i++)
            {
                int j = (i + 1) % 3;
                float di = d[i] * sign, dj = d[j] * sign;
                if (di >= 0) poly.Add(v[i]);
                if ((di > 0 && dj < 0) || (di < 0 && dj > 0)) poly.Add(v[i] + (v[j] - v[i]) * (di / (di - dj)));
            }
            for (int i = 1; i + 1 < poly.Count; i++)
            {
                if (Vector3.Cross(poly[i] - poly[0], poly[i + 1] - poly[0]).magnitude < 1e-6f) continue;
                into.Add(poly[0]);
                into.Add(poly[i]);
                into.Add(poly[i + 1]);
            }
        }

        static Mesh ToMesh(List<Vector3> corners) =>
            new Mesh { vertices = corners.ToArray(), triangles = Enumerable.Range(0, corners.Count).ToArray() };
    }

    public static class Triangulator
    {
        /// <summary>Triangulates the convex hull of the points in the plane of the normal; false under three points.</summary>
        public static bool MonotoneChain(List<Vector3> vertices, Vector3 normal, out List<Triangle> tri)
        {
            tri = new List<Triangle>();
            if (vertices == null || vertices.Count < 3) return false;
            Vector3 n = normal.normalized;
            Vector3 u = Vector3.Cross(n, Mathf.Abs(n.x) < 0.9f ? Vector3.right : Vector3.up).normalized;
            Vector3 w = Vector3.Cross(n, u);
            var pts = vertices.OrderBy(p => Vector3.Dot(p, u)).ThenBy(p => Vector3.Dot(p, w)).ToList();
            float Turn(Vector3 o, Vector3 a, Vector3 b) =>
                Vector3.Dot(a - o, u) * Vector3.Dot(b - o, w) - Vector3.Dot(a - o, w) * Vector3.Dot(b - o, u);
            var hull = new List<Vector3>();
            foreach (var pass in new[] { pts, Enumerable.Reverse(pts).ToList() })
            {
                int start = hull.Count;
                foreach (Vector3 p in pass)
                {
                    while (hull.Count >= start + 2 && Turn(hull[hull.Count - 2], hull[hull.Count - 1], p) <= 0)
                        hull.RemoveAt(hull.Count - 1);
                    hull.Add(p);
                }
                hull.RemoveAt(hull.Count - 1);
            }
            if (hull.Count < 3) return false;
            for (int i = 1; i + 1 < hull.Count; i++) tri.Add(new Triangle(hull[0], hull[i], hull[i + 1]));
            return true;
        }
    }
}
