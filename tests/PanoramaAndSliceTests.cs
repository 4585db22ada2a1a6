/*
 * Covers the helper scripts: the icosphere mesh builder, the screen fade, the corner texture
 * drawing, the triangulation preview gizmos and plane slicing. Most go through Host text commands
 * that print draw calls or summaries. The refinement test instead calls Icosphere.BuildIcosphere
 * directly and checks the mesh itself.
 */
using System.Linq;
using CapturePanorama;
using UnityEngine;
using Xunit;

public class PanoramaAndSliceTests
{
    [Fact]
    public void IcosphereIsBuiltOnItsRadius()
    {
        var host = new Host(false, 3);
        // Zero refinements give the bare icosahedron; two give 20·4·4 = 320 faces.
        Assert.Equal("icosphere 12 vertices, 20 triangles, radius 2.00 to 2.00", host.Do("icosphere 2 0").Single());
        Assert.Equal("icosphere 162 vertices, 320 triangles, radius 2.00 to 2.00", host.Do("icosphere 2 2").Single());
    }

    [Fact]
    public void EachRefinementSplitsFacesInFourSharingMidpointsAndKeepingTheWinding()
    {
        for (int n = 1; n <= 2; n++)
        {
            Mesh m = Icosphere.BuildIcosphere(3f, n);
            // Each refinement quadruples the face count, so n = 1 gives 80 faces and n = 2 gives
            // 320.
            int faces = 20 << (2 * n);
            Assert.Equal(faces * 3, m.triangles.Length);
            // For a closed mesh of sphere shape, Euler's formula with E = 3F/2 gives V = F/2 + 2,
            // which is 42 and 162 here. Midpoints that were not shared between faces would push
            // the count higher.
            Assert.Equal(faces / 2 + 2, m.vertices.Length);
            // Every vertex must sit on the radius to three decimal places.
            Assert.All(m.vertices, v => Assert.Equal(3f, v.magnitude, 3));
            for (int i = 0; i < m.triangles.Length; i += 3)
            {
                Vector3 a = m.vertices[m.triangles[i]], b = m.vertices[m.triangles[i + 1]], c = m.vertices[m.triangles[i + 2]];
                // The icosahedron's faces are wound with their normal pointing outwards; so are the refined ones.
                Assert.True(Vector3.Dot(Vector3.Cross(b - a, c - a), a + b + c) > 0);
            }
        }
    }

    [Fact]
    public void FadeCoversTheViewportInItsColour()
    {
        var lines = new Host(false, 3).Do("send ScreenFadeControl OnCustomPostRender");
        // The output is one quad at depth -12 spanning the unit square, with corners listed (0,0),
        // (0,1), (1,1), (1,0), in black at half alpha.
        Assert.Equal("drawn quad color 0.00 0.00 0.00 0.50 at 0.00 0.00 -12.00, 0.00 1.00 -12.00, 1.00 1.00 -12.00, 1.00 0.00 -12.00", lines.Single());
    }

    [Fact]
    public void TwoTexturesAreDrawnAtTheRightEdge()
    {
        var lines = new Host(false, 3).Do("send SimpleTextureDrawing OnGUI");
        // Both textures are 300 square at x 1620, and the second sits 304 below the first.
        Assert.Equal(new[] { "drawn texture aTexture0 at 1620.00 -2.00 300.00 300.00", "drawn texture aTexture1 at 1620.00 302.00 300.00 300.00" }, lines);
    }

    [Fact]
    public void PreviewDrawsThePointsAndTheirHullTriangles()
    {
        var lines = new Host(false, 3).Do("send TriangulationDebug OnDrawGizmos");
        Assert.Equal(5, lines.Count(l => l.StartsWith("drawn sphere")));
        // The hull is the square: two triangles, three edges each.
        Assert.Equal(6, lines.Count(l => l.StartsWith("drawn line")));
        // The fifth point, at 21 0 21, lies inside the hull and gets no edge.
        Assert.DoesNotContain(lines, l => l.Contains("21.00 0.00 21.00 to") || l.Contains("to 21.00 0.00 21.00"));
    }

    [Fact]
    public void PreviewDrawsNoTrianglesUnderThreePointsCountingNullOnesOut()
    {
        var host = new Host(false, 3);
        var preview = Engine.Find("TriangulationDebug").GetComponent<TriangulationDebug>();
        GameObject[] all = preview.points;
        // points is replaced on the live scene object, so the next send draws from the new array.
        preview.points = all.Take(2).ToArray();
        // With only two points, not even the spheres are drawn.
        Assert.Empty(host.Do("send TriangulationDebug OnDrawGizmos"));
        preview.points = new[] { all[0], null, all[1], null };
        var lines = host.Do("send TriangulationDebug OnDrawGizmos");
        // Null entries are skipped, so two real points draw two spheres and no lines.
        Assert.Equal(2, lines.Count);
        Assert.All(lines, l => Assert.StartsWith("drawn sphere", l));
        preview.points = new[] { all[0], null, all[1], all[2] };
        // Three real points among the nulls make one triangle.
        Assert.Equal(3, host.Do("send TriangulationDebug OnDrawGizmos").Count(l => l.StartsWith("drawn line")));
    }

    [Fact]
    public void SlicingCutsTheCubeOnEitherSideOfThePlane()
    {
        var host = new Host(false, 3);
        // The unit cube is cut through its centre, giving two hulls that each reach 0.5 from the
        // plane.
        Assert.Equal(new[]
        {
            "sliced: upper hull 14 triangles, from 0.00 to 0.50 along the plane's normal",
            "sliced: lower hull 14 triangles, from -0.50 to 0.00 along the plane's normal",
        }, host.Do("click PlaneUsageExample SliceObject Cub").Where(l => l.StartsWith("sliced")));
        // Cub1 lies clear of the plane, so nothing is cut.
        Assert.Contains("sliced: the plane misses it", host.Do("click PlaneUsageExample SliceObject Cub1"));
    }
}
