/*
 * Draws a quad in fadeMaterial's color over the whole view whenever OnCustomPostRender runs.
 */
using UnityEngine;

namespace CapturePanorama.Internals {
    public class ScreenFadeControl : MonoBehaviour {
        public Material fadeMaterial = null;

        void OnCustomPostRender() {
            fadeMaterial.SetPass(0);

            GL.PushMatrix();
            // LoadOrtho maps 0..1 onto the screen, so the unit quad below covers all of it.
            GL.LoadOrtho();
            GL.Color(fadeMaterial.color);
            GL.Begin(GL.QUADS);
            GL.Vertex3(0, 0, -12);
            GL.Vertex3(0, 1, -12);
            GL.Vertex3(1, 1, -12);
            GL.Vertex3(1, 0, -12);
            GL.End();
            GL.PopMatrix();
        }
    }
}
