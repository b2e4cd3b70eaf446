using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
	public static class ImageEffects
	{
		/// <summary>
		/// Hands the distortion's centre, radius and angle (in radians) to the material, then draws
		/// source into destination through it.
		/// </summary>
		public static void RenderDistortion (Material material, RenderTexture source, RenderTexture destination, float angle, Vector2 center, Vector2 radius)
		{
			material.SetVector ("_CenterRadius", new Vector4 (center.x, center.y, radius.x, radius.y));
			material.SetFloat ("_Angle", angle * Mathf.Deg2Rad);
			Graphics.Blit (source, destination, material);
		}
	}
}
