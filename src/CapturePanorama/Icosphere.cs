/*
 * Builds a sphere mesh by starting from a regular icosahedron and subdividing it. BuildIcosahedron
 * places the twelve icosahedron corners on a sphere of the given radius and lists its twenty
 * faces. Refine then runs once per iteration, splitting each triangle into four. Midpoint shares
 * each new edge vertex through a dictionary, so the two triangles beside an edge reuse the same
 * index.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace CapturePanorama
{
    public static class Icosphere
    {
        /// <summary>
        /// Each iteration multiplies the triangle count by four, so the result has 20 *
        /// 4^iterations faces: 0 iterations gives the bare icosahedron, 2 give 320. Because
        /// midpoints are shared, the vertex count is 10 * 4^iterations + 2, for example 42 after
        /// one pass.
        /// </summary>
        public static Mesh BuildIcosphere(float radius, int iterations)
        {
            Mesh icosphere = BuildIcosahedron(radius);

            for (int i = 0; i < iterations; i++) {
                Refine(icosphere);
            }

            return icosphere;
        }

        public static Mesh BuildIcosahedron(float radius)
        {
            Mesh m = new Mesh();

            // t is the golden ratio, about 1.618. The twelve points below are the corners of three
            // perpendicular golden rectangles, which together are the vertices of a regular
            // icosahedron.
            float t = (float)((1.0 + System.Math.Sqrt(5.0)) / 2.0);

            // Unscaled vertices
            Vector3[] vs = new Vector3[] {
                new Vector3(-1f,   t,   0f),
                new Vector3(1f,    t,   0f),
                new Vector3(-1f,  -t,   0f),
                new Vector3(1f,   -t,   0f),
                new Vector3(0f,   -1f,  t),
                new Vector3(0f,    1f,  t),
                new Vector3(0f,   -1f, -t),
                new Vector3(0f,    1f, -t),
                new Vector3(t,    0f,  -1f),
                new Vector3(t,    0f,   1f),
                new Vector3(-t,   0f,  -1f),
                new Vector3(-t,   0f,   1f),
            };

            // Every unscaled vertex has the same length, sqrt(1 + t²) ≈ 1.902, so dividing by it
            // and multiplying by radius puts all twelve exactly on the requested sphere.
            float scale = radius / new Vector3(1f, t, 0f).magnitude;
            for (int i = 0; i < vs.Length; i++) {
                vs[i] *= scale;
            }

            m.vertices = vs;

            // Twenty faces, each three indices into vs, all with the same winding: five around
            // vertex 0, five next to them, five around vertex 3, and five next to those.
            m.triangles = new int[] {
                0, 11, 5,
                0, 5, 1,
                0, 1, 7,
                0, 7, 10,
                0, 10, 11,

                1, 5, 9,
                5, 11, 4,
                11, 10, 2,
                10, 7, 6,
                7, 1, 8,

                3, 9, 4,
                3, 4, 2,
                3, 2, 6,
                3, 6, 8,
                3, 8, 9,

                4, 9, 5,
                2, 4, 11,
                6, 2, 10,
                8, 6, 7,
                9, 8, 1
            };

            return m;
        }

        // Splits every triangle into four at its edge midpoints, keeping each face's winding. The
        // midpoint of an edge is made once and shared by the two triangles beside it, then pushed out
        // onto the sphere the vertices lie on.
        static void Refine(Mesh m)
        {
            List<Vector3> vs = new List<Vector3>(m.vertices);
            // Reading the radius from the first vertex only works because every vertex, old and
            // new, lies on the same sphere.
            float radius = vs[0].magnitude;
            Dictionary<long, int> midpoints = new Dictionary<long, int>();
            int[] tris = m.triangles;
            int[] refined = new int[tris.Length * 4];

            for (int i = 0; i < tris.Length; i += 3) {
                int a = tris[i], b = tris[i + 1], c = tris[i + 2];
                int ab = Midpoint(a, b, vs, midpoints, radius);
                int bc = Midpoint(b, c, vs, midpoints, radius);
                int ca = Midpoint(c, a, vs, midpoints, radius);
                // These are three corner triangles and a middle triangle. Each keeps the a→b→c
                // order of its parent, so the facing direction does not change.
                int[] four = { a, ab, ca, b, bc, ab, c, ca, bc, ab, bc, ca };
                // The triangle whose indices start at i writes twelve indices starting at 4i,
                // which keeps the children in the same order as their parents.
                Array.Copy(four, 0, refined, i * 4, four.Length);
            }

            m.vertices = vs.ToArray();
            m.triangles = refined;
        }

        static int Midpoint(int a, int b, List<Vector3> vs, Dictionary<long, int> midpoints, float radius)
        {
            // The key ignores edge direction: (5,1) and (1,5) both give 1 * 2147483647 + 5.
            // Because any valid index is below int.MaxValue, each pair gets its own key.
            long key = Math.Min(a, b) * (long)int.MaxValue + Math.Max(a, b);
            if (!midpoints.TryGetValue(key, out int index)) {
                // The averaged point lies inside the sphere, so it is normalized and scaled back
                // out to radius. Its new index is the last slot in the list.
                vs.Add(((vs[a] + vs[b]) / 2f).normalized * radius);
                index = vs.Count - 1;
                midpoints[key] = index;
            }
            return index;
        }
    }
}
