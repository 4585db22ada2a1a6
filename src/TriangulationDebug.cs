/*
 * Draws a sphere gizmo at each assigned point. Given at least three positions, it triangulates
 * them with the up axis as the normal and outlines the resulting triangles in yellow.
 */
using System;
using System.Collections.Generic;
using EzySlice;
using UnityEngine;

public class TriangulationDebug : MonoBehaviour
{
    public GameObject[] points;

    private void OnDrawGizmos()
    {
        if (points == null || points.Length < 3)
        {
            return;
        }

        List<Vector3> _points = new List<Vector3>();
        for (int i = 0; i < points.Length; i++)
        {
            if (points[i] == null)
            {
                continue;
            }

            _points.Add(points[i].transform.position);
            Gizmos.DrawSphere(points[i].transform.position, 0.1f);
        }

        // Null entries are skipped, so the earlier length check alone cannot guarantee three
        // positions.
        if (_points.Count < 3)
        {
            return;
        }

        List<Triangle> tris;
        if (Triangulator.MonotoneChain(_points, Vector3.up, out tris))
        {
            for (int i = 0; i < tris.Count; i++)
            {
                tris[i].OnDebugDraw(Color.yellow);
            }
        }
    }
}
