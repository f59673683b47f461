// Stand-in for UnityEngine.Matrix4x4: transforms built from position, rotation and scale.
using System;

namespace UnityEngine
{
    [Serializable]
    public struct Matrix4x4
    {
        private readonly float[] m;

        private Matrix4x4(float[] values)
        {
            m = values;
        }

        public float this[int row, int column]
        {
            get => (m ?? identity.m)[row * 4 + column];
        }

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

        public Vector3 MultiplyPoint(Vector3 p) => MultiplyPoint3x4(p);

        public Vector3 MultiplyPoint3x4(Vector3 p) => new Vector3(
            this[0, 0] * p.x + this[0, 1] * p.y + this[0, 2] * p.z + this[0, 3],
            this[1, 0] * p.x + this[1, 1] * p.y + this[1, 2] * p.z + this[1, 3],
            this[2, 0] * p.x + this[2, 1] * p.y + this[2, 2] * p.z + this[2, 3]);

        public Vector3 MultiplyVector(Vector3 v) => new Vector3(
            this[0, 0] * v.x + this[0, 1] * v.y + this[0, 2] * v.z,
            this[1, 0] * v.x + this[1, 1] * v.y + this[1, 2] * v.z,
            this[2, 0] * v.x + this[2, 1] * v.y + this[2, 2] * v.z);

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
                r[15] = 1;
                return new Matrix4x4(r);
            }
        }
    }
}
