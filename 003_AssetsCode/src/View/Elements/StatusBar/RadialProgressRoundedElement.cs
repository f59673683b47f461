/*
 * Draws a radial progress fill. It renders a rotated mask from mockTexture into a reused render
 * texture, then passes that mask and the remaining fraction to the target material.
 */
using UnityEngine;

namespace Assets.Code.View.Elements.StatusBar
{
  public class RadialProgressRoundedElement : MonoBehaviour
  {
    [SerializeField]
    private Texture mockTexture;

    [SerializeField]
    private MeshRenderer maskRenderer;

    [SerializeField]
    private MeshRenderer targetRenderer;

    private RenderTexture buffer;

    /// <summary>
    /// Allocates the render texture on the first call and reuses it on later calls.
    /// </summary>
    public void Setup(float value, float maxValue)
    {
      if (buffer == null)
        buffer = new RenderTexture(512, 512, 32);
      Pass(value, maxValue);
    }

    private void Pass(float value, float maxValue)
    {
      // Example: value 30 of maxValue 120 gives 0.25, so the mask rotates 90 degrees and _Percent
      // is 0.75.
      float percentual = value / maxValue;
      Material maskMaterial = maskRenderer.material;
      maskMaterial.SetFloat("_Rotation", 360 * percentual);
      Graphics.Blit(mockTexture, buffer, maskMaterial);
      targetRenderer.material.SetTexture("_Mask", buffer);
      targetRenderer.material.SetFloat("_Percent", 1 - percentual);
    }
  }
}
