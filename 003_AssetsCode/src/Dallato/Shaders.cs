namespace Dallato
{
	using UnityEngine;

	/// <summary>
	/// The shaders contents are drawn with.
	/// </summary>
	public static class Shaders
	{
		public static Shader Standard
		{
			get
			{
				return Shader.Find("Dallato/Standard");
			}
		}

		public static Shader Desaturate
		{
			get
			{
				return Shader.Find("Dallato/Desaturate");
			}
		}
	}
}
