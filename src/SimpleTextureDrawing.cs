/*
 * Draws the first two render textures in aTextures as 300-pixel squares stacked at the screen's
 * right edge on each GUI pass; aTextures needs at least two entries.
 */
using UnityEngine;
using System;

using AOT;

public sealed class MonoPInvokeCallbackAttribute : System.Attribute
{
    public MonoPInvokeCallbackAttribute(Type type) { }
}
public class SimpleTextureDrawing : MonoBehaviour
{
    public Material aMaterial;
    public RenderTexture[] aTextures;
    void OnGUI()
    {
        // Draw two textures!
        Graphics.DrawTexture(new Rect(Screen.width - 300, -2, 300, 300), aTextures[0], aMaterial);
        // The first square spans y -2 to 298, so this one at 302 leaves a 4-pixel gap.
        Graphics.DrawTexture(new Rect(Screen.width - 300, 302, 300, 300), aTextures[1], aMaterial);
    }
}
