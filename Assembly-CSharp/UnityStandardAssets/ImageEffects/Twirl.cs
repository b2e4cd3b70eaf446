/*
 * Image effect that passes its angle, center and radius to ImageEffects.RenderDistortion on every
 * camera render, also in edit mode.
 */
using System;
using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
	[ExecuteInEditMode]
	[AddComponentMenu("Image Effects/Displacement/Twirl")]
	public class Twirl : ImageEffectBase
	{
		public Vector2 radius = new Vector2(0.3F, 0.3F);
		[Range(0f, 360f)]
		public float angle = 50;
		public Vector2 center = new Vector2(0.5F, 0.5F);

		// Called by camera to apply image effect
		void OnRenderImage (RenderTexture source, RenderTexture destination)
		{
			ImageEffects.RenderDistortion (material, source, destination, angle, center, radius);
		}
	}

}
