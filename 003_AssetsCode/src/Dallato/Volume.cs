namespace Dallato
{
	using UnityEngine;

	/// <summary>
	/// The box a widget occupies in its local space: the lowest corner (X, Y, Z) and the size
	/// (Width, Height, Depth).
	/// </summary>
	[System.Serializable]
	public struct Volume
	{
		public float X;
		public float Y;
		public float Z;
		public float Width;
		public float Height;
		public float Depth;

		public Vector3 Size
		{
			get
			{
				return new Vector3(Width, Height, Depth);
			}
		}

		public Vector3 Min
		{
			get
			{
				return new Vector3(X, Y, Z);
			}
		}

		public Vector3 Max
		{
			get
			{
				return new Vector3(X + Width, Y + Height, Z + Depth);
			}
		}

		public bool IsEqual(Volume other)
		{
			return X == other.X && Y == other.Y && Z == other.Z && Width == other.Width && Height == other.Height && Depth == other.Depth;
		}

		public void Set(Volume other)
		{
			this = other;
		}

		/// <summary>
		/// The point at the given relative position: (0, 0, 0) is the lowest corner, (1, 1, 1) the highest.
		/// </summary>
		public Vector3 GetPoint(Vector3 relative)
		{
			return new Vector3(X + Width * relative.x, Y + Height * relative.y, Z + Depth * relative.z);
		}

		/// <summary>
		/// The box around this volume placed by the given transform, in world space.
		/// </summary>
		public Bounds GetWorldBounds(Transform transform)
		{
			Bounds bounds = new Bounds(transform.TransformPoint(Min), Vector3.zero);
			for (int i = 1; i < 8; i++)
			{
				bounds.Encapsulate(transform.TransformPoint(GetPoint(new Vector3(i & 1, (i >> 1) & 1, (i >> 2) & 1))));
			}
			return bounds;
		}
	}
}
