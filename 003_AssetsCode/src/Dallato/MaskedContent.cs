namespace Dallato
{
	using UnityEngine;

	/**
		* Colorable content that is clipped by the Mask above it, unless the mask is suppressed
		* for it.
		*/
	public class MaskedContent : ColorableContent
	{
		[SerializeField]
		private bool maskSuppressed;

		/// <summary>
		/// The shader the content is drawn with (see Shaders).
		/// </summary>
		[HideInInspector]
		public Shader shader;

		public void SuppressMask()
		{
			maskSuppressed = true;
		}

		/// <summary>
		/// Suppresses the mask of every masked content in the object and below it.
		/// </summary>
		public static void SuppressMaskRecursive(GameObject gameObject)
		{
			foreach (MaskedContent content in gameObject.GetComponentsInChildren<MaskedContent>(true))
			{
				content.SuppressMask();
			}
		}
	}
}
