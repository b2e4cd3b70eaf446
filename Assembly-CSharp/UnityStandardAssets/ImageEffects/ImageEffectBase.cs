using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
	/// <summary>
	/// Base of the effects that draw the camera image through one shader.
	/// </summary>
	public class ImageEffectBase : MonoBehaviour
	{
		public Shader shader;

		private Material m_Material;

		/// <summary>
		/// Made from the shader on first use and kept out of the scene's saved data.
		/// </summary>
		public Material material
		{
			get
			{
				if (m_Material == null)
				{
					m_Material = new Material (shader);
					m_Material.hideFlags = HideFlags.HideAndDontSave;
				}
				return m_Material;
			}
		}
	}
}
