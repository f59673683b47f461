// Stand-in for UnityEngine.Matrix4x4: transforms built from position, rotation and scale.
using System;

namespace UnityEngine
{
    [Serializable]
    public struct Matrix4x4
    {
        private float[] m;

        private Matrix4x4(float[] values)
        {
            m = values;
        }

        public float this[int row, int column]
        {
            // A default Matrix4x4 has no array and reads as identity here, whereas in Unity a
            // default matrix is all zeros.
            get => (m ?? identity.m)[row * 4 + column];
        }

        // Copy on write: copies of a matrix share their values until one of them is changed. A new
        // Matrix4x4() reads as identity until its first entry is set, which starts it from zeros.
        private void Set(int index, float value)
        {
            m = m == null ? new float[16] : (float[])m.Clone();
            m[index] = value;
        }

        public float m00 { get => this[0, 0]; set => Set(0, value); }
        public float m01 { get => this[0, 1]; set => Set(1, value); }
        public float m02 { get => this[0, 2]; set => Set(2, value); }
        public float m03 { get => this[0, 3]; set => Set(3, value); }
        public float m10 { get => this[1, 0]; set => Set(4, value); }
        public float m11 { get => this[1, 1]; set => Set(5, value); }
        public float m12 { get => this[1, 2]; set => Set(6, value); }
        public float m13 { get => this[1, 3]; set => Set(7, value); }
        public float m20 { get => this[2, 0]; set => Set(8, value); }
        public float m21 { get => this[2, 1]; set => Set(9, value); }
        public float m22 { get => this[2, 2]; set => Set(10, value); }
        public float m23 { get => this[2, 3]; set => Set(11, value); }
        public float m30 { get => this[3, 0]; set => Set(12, value); }
        public float m31 { get => this[3, 1]; set => Set(13, value); }
        public float m32 { get => this[3, 2]; set => Set(14, value); }
        public float m33 { get => this[3, 3]; set => Set(15, value); }

        public static Matrix4x4 Inverse(Matrix4x4 m) => m.inverse;

        public static Matrix4x4 identity => new Matrix4x4(new float[] { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1 });

        public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s)
        {
            var r = new float[16];
            var cx = q * new Vector3(s.x, 0, 0);
            var cy = q * new Vector3(0, s.y, 0);
            var cz = q * new Vector3(0, 0, s.z);
            r[0] = cx.x; r[4] = cx.y; r[8] = cx.z;
            r[1] = cy.x; r[5] = cy.y; r[9] = cy.z;
            r[2] = cz.x; r[6] = cz.y; r[10] = cz.z;
            r[3] = pos.x; r[7] = pos.y; r[11] = pos.z; r[15] = 1;
            return new Matrix4x4(r);
        }

        public static Matrix4x4 operator *(Matrix4x4 a, Matrix4x4 b)
        {
            var r = new float[16];
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 4; j++)
                    for (int k = 0; k < 4; k++)
                        r[i * 4 + j] += a[i, k] * b[k, j];
            return new Matrix4x4(r);
        }

        /// <summary>
        /// Unlike Unity, which divides by the fourth row's result for projective matrices, this
        /// stub ignores the fourth row, so it matches MultiplyPoint3x4.
        /// </summary>
        public Vector3 MultiplyPoint(Vector3 p) => MultiplyPoint3x4(p);

        public Vector3 MultiplyPoint3x4(Vector3 p) => new Vector3(
            this[0, 0] * p.x + this[0, 1] * p.y + this[0, 2] * p.z + this[0, 3],
            this[1, 0] * p.x + this[1, 1] * p.y + this[1, 2] * p.z + this[1, 3],
            this[2, 0] * p.x + this[2, 1] * p.y + this[2, 2] * p.z + this[2, 3]);

        public Matrix4x4 inverse
        {
            get
            {
                // Inverse of an affine matrix: transpose-inverse of the 3x3 part, then the translation.
                float a = this[0, 0], b = this[0, 1], c = this[0, 2], d = this[1, 0], e = this[1, 1], f = this[1, 2], g = this[2, 0], h = this[2, 1], i = this[2, 2];
                float det = a * (e * i - f * h) - b * (d * i - f * g) + c * (d * h - e * g);
                if (det == 0) return identity;
                float inv = 1f / det;
                var r = new float[16];
                r[0] = (e * i - f * h) * inv; r[1] = (c * h - b * i) * inv; r[2] = (b * f - c * e) * inv;
                r[4] = (f * g - d * i) * inv; r[5] = (a * i - c * g) * inv; r[6] = (c * d - a * f) * inv;
                r[8] = (d * h - e * g) * inv; r[9] = (b * g - a * h) * inv; r[10] = (a * e - b * d) * inv;
                float tx = this[0, 3], ty = this[1, 3], tz = this[2, 3];
                r[3] = -(r[0] * tx + r[1] * ty + r[2] * tz);
                r[7] = -(r[4] * tx + r[5] * ty + r[6] * tz);
                r[11] = -(r[8] * tx + r[9] * ty + r[10] * tz);
                // The result's fourth row is always 0, 0, 0, 1 and the source's fourth row is
                // never read, whereas Unity inverts all sixteen entries.
                r[15] = 1;
                return new Matrix4x4(r);
            }
        }
    }
}
