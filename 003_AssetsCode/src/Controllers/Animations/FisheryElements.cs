/*
 * Holds the scene references and tuning values assigned in the inspector and maps between a
 * normalized fish space and world space. The mapping treats four swim-constraint transforms as the
 * corners of a quad: fish x and z in -1..1 interpolate bilinearly between the corners, while fish
 * y is used directly as world y. The fish-to-world matrix is built lazily by sampling that mapping
 * at four points and is inverted once, so both directions use cached matrices. Chlap spawns a
 * one-off object that destroys itself when its animation state exits. The editor gizmo draws the
 * quad and the start position.
 */
using Assets.Code.Utils;
using UnityEngine;
using UnityEngine.Assertions;
using Assets.Code.Controllers.Animators;
using Dallato;

namespace Assets.Code.Controllers.Animations
{
    public class FisheryElements : MonoBehaviour
    {
        [SerializeField]
        private Transform fishCatchTransform;
        public Transform FishCatchTransform => fishCatchTransform;

        [SerializeField]
        private Transform fishReelInTransform;
        public Transform FishReelInTransform => fishReelInTransform;

        [SerializeField]
        private Transform fishPulledOutTransform;
        public Transform FishPulledOutTransform => fishPulledOutTransform;

        [SerializeField]
        private Transform fishClosestFightingTransform;
        public Transform FishClosestFightingTransform => fishClosestFightingTransform;

        [SerializeField]
        private Camera fisheryCamera;
        public Camera FisheryCamera => fisheryCamera;

        [SerializeField]
        private Camera fishCamera;
        public Camera FishCamera => fishCamera;

        [SerializeField]
        private Animator fisheryCameraAnimator;
        public Animator FisheryCameraAnimator => fisheryCameraAnimator;

        [SerializeField]
        private Animator fishPullOutAnimator;
        public Animator FishPullOutAnimator => fishPullOutAnimator;

        [SerializeField]
        private Transform fishPullOutTransform;
        public Transform FishPullOutTransform => fishPullOutTransform;

        [SerializeField]
        private GameObject waterSplashesPrefab;
        public GameObject WaterSplashesPrefab => waterSplashesPrefab;

        [SerializeField]
        private float cameraMaxYRotation = 7.63f;
        public float CameraMaxYRotation => cameraMaxYRotation;

        [SerializeField]
        private float cameraMinYRotation = -8.0f;
        public float CameraMinYRotation => cameraMinYRotation;

        [SerializeField]
        private float cameraSpeed = 1.2f;
        public float CameraSpeed => cameraSpeed;

        [SerializeField]
        private float cameraRotationAngelReduction = 0.4f;
        public float CameraRotationAngelReduction => cameraRotationAngelReduction;

        [SerializeField]
        private AudioSource ambient;
        public AudioSource Ambient => ambient;

        [SerializeField]
        private GameObjectInjector chlapInjector;

        private readonly int CHLAP_ANIMATION_NAME = Animator.StringToHash("Chlap");

        [SerializeField]
        private Transform[] fishSwimConstraint;
        public Transform[] FishSwimConstraints => fishSwimConstraint;

        [SerializeField]
        private Vector2 initPosition;
        public Vector2 InitPosition => initPosition;

        /// <summary>
        /// Quad mesh shown in the editor, rebuilt from the corner positions.
        /// </summary>
        private Mesh mesh;

        private Matrix4x4 fishToWorldTM;
        private Matrix4x4 worldToFishTM;

        /// <summary>
        /// Only buildTM sets this flag and nothing clears it, so the matrices are computed once.
        /// Moving the constraint transforms afterwards does not change PointFromFishToWorld or
        /// PointFromWorldToFish.
        /// </summary>
        private bool tmInitialized;

        public void Chlap()
        {
            if (chlapInjector != null)
            {
                // Spawned under the injector with its world pose kept, then given an identity
                // local transform so it sits exactly on the injector.
                GameObject chlap = Instantiate(chlapInjector.prefab, chlapInjector.transform, true);
                chlap.transform.localPosition = Vector3.zero;
                chlap.transform.localRotation = Quaternion.identity;
                chlap.transform.localScale = Vector3.one;
                Animator chlapAnimator = chlap.GetComponent<Animator>();
                // The lambda captures this instance and destroys it only when the Chlap state
                // exits; other state exits leave it alone.
                chlapAnimator.GetBehaviour<OnStateExitEventAnimatorBehaviour>().onStateExitEvent += (hash) => {
                    if (hash == CHLAP_ANIMATION_NAME)
                    {
                        Destroy(chlap);
                    }
                };
                chlapAnimator.SetTrigger("Chlap");
            }
        }

        // pro prevod koordinatu z ryby do sceny
        Matrix4x4 buildFishToWorldTM()
        {
            // Each of the first three columns holds the world offset produced by one unit fish axis, and the last column
            // holds the mapped origin. The mapping is sampled only at the origin and the three
            // unit points.
            Matrix4x4 tm = new Matrix4x4();
            // ziskej body
            Vector3 pO = GetWorldPositionFromFishPosition(Vector3.zero);
            Vector3 px = GetWorldPositionFromFishPosition(new Vector3(1, 0, 0)) - pO;
            Vector3 py = GetWorldPositionFromFishPosition(new Vector3(0, 1, 0)) - pO;
            Vector3 pz = GetWorldPositionFromFishPosition(new Vector3(0, 0, 1)) - pO;
            // Columns 0..2 hold the world offsets for fish +x, +y and +z, and column 3 holds the
            // origin, so MultiplyPoint gives pO + x*px + y*py + z*pz. Because world y equals fish
            // y, py is (0,1,0). The matrix matches GetWorldPositionFromFishPosition exactly only
            // where the bilinear mapping is affine, for example when the four corners form a
            // parallelogram.
            tm.m00 = px.x; tm.m01 = py.x; tm.m02 = pz.x; tm.m03 = pO.x;
            tm.m10 = px.y; tm.m11 = py.y; tm.m12 = pz.y; tm.m13 = pO.y;
            tm.m20 = px.z; tm.m21 = py.z; tm.m22 = pz.z; tm.m23 = pO.z;
            tm.m30 = 0; tm.m31 = 0; tm.m32 = 0; tm.m33 = 1;
            return tm;
        }

        Matrix4x4 FishToWorldTM
        {
            get
            {
                if (!tmInitialized) buildTM();
                return fishToWorldTM;
            }
        }

        Matrix4x4 WorldToFishTM
        {
            get
            {
                if (!tmInitialized) buildTM();
                return worldToFishTM;
            }
        }

        void buildTM()
        {
            fishToWorldTM = buildFishToWorldTM();
            // WorldToFishTM undoes FishToWorldTM, so PointFromWorldToFish maps world points back
            // into fish coordinates.
            worldToFishTM = Matrix4x4.Inverse(fishToWorldTM);
            tmInitialized = true;
        }

        public Vector3 PointFromFishToWorld(Vector3 fishPos)
        {
            return FishToWorldTM.MultiplyPoint(fishPos);
        }

        public Vector3 PointFromWorldToFish(Vector3 worldPos)
        {
            return WorldToFishTM.MultiplyPoint(worldPos);
        }

        //spocita pozici v prostoru ze ryby
        private Vector3 GetWorldPositionFromFishPosition(Vector3 pos)
        {
            // Fish x from -1 to 1 gives halfX from 0 to 1, moving from corner 0 toward 1 and from
            // corner 2 toward 3. Fish z is flipped: z = 1 gives halfZ 0, the 0-1 edge, and z = -1
            // gives halfZ 1, the 2-3 edge. For example, pos (0, 0.3, 1) yields the midpoint of
            // corners 0 and 1 at height 0.3.
            float halfX = 0.5f * (pos.x + 1);
            float halfZ = 1.0f - 0.5f * (pos.z + 1);
            // Reads indices 0..3 without checks, so at least four constraints must be assigned.
            // LerpUnclamped extrapolates for fish values outside -1..1.
            Vector3 interp1 = Vector3.LerpUnclamped(fishSwimConstraint[0].transform.position, fishSwimConstraint[1].transform.position, halfX);
            Vector3 interp2 = Vector3.LerpUnclamped(fishSwimConstraint[2].transform.position, fishSwimConstraint[3].transform.position, halfX);
            Vector3 interp3 = Vector3.LerpUnclamped(interp1, interp2, halfZ);
            // World height comes from fish y alone, not from the heights of the corners.
            interp3.y = pos.y;
            
            return interp3;
        }
        private void Start()
        {
            // The MeshRenderer that would show the quad mesh is disabled at runtime; it is added
            // first if this object has none.
            MeshRenderer mr = GetComponent<MeshRenderer>();
            if (mr == null)
            {
                mr = gameObject.AddComponent<MeshRenderer>();
            }
            mr.enabled = false;

            if (ambient != null)
            {
                // Unloads the ambient clip asset and removes only the AudioSource component; the
                // GameObject stays.
                Resources.UnloadAsset(ambient.clip);
                Destroy(ambient);
            }
        }
        private void OnDrawGizmos()
        {
            if (mesh == null)
            {
                GenerateGizmoMesh();
            }

            // Rebuilt on every gizmo pass while exactly four non-null corners exist, so the quad
            // follows the corners as they are moved in the editor.
            if (CanDrawGizmos())
            {
                GenerateGizmoMesh();
            }

            // Marks initPosition, with its x read as fish x and its y read as fish z, at world
            // height 0.
            Gizmos.DrawSphere(GetWorldPositionFromFishPosition(new Vector3(initPosition.x, 0,initPosition.y)), 0.05f);
        }

        private void GenerateGizmoMesh()
        {
            if (mesh == null)
            {
                mesh = new Mesh();
            }

            MeshFilter mf = GetComponent<MeshFilter>();
            if (mf == null)
            {
                mf = gameObject.AddComponent<MeshFilter>();
            }

            // Vertices use the corners' world positions, but mesh vertices are local to this
            // transform. The quad therefore lines up with the corners only when this object sits
            // at the origin with no rotation or scale.
            mesh.vertices = new[]
            {
                    fishSwimConstraint[0].transform.position,
                    fishSwimConstraint[1].transform.position,
                    fishSwimConstraint[2].transform.position,
                    fishSwimConstraint[3].transform.position,
                };

            // The UV equals ((x+1)/2, (z+1)/2) in fish terms: corner 0 is fish (-1, 1), corner 1
            // is (1, 1), corner 2 is (-1, -1) and corner 3 is (1, -1).
            mesh.uv = new[]
            {
                    new Vector2(0, 1),
                    new Vector2(1, 1),
                    new Vector2(0, 0),
                    new Vector2(1, 0),
                };

            mesh.triangles = new[]
            {
                    2, 0, 1,
                    3, 2, 1
                };

            mf.mesh = mesh;
        }

        private bool CanDrawGizmos()
        {
            // Requires exactly four entries, all non-null.
            if (fishSwimConstraint == null || fishSwimConstraint.Length != 4) return false;
            foreach (Transform t in fishSwimConstraint)
            {
                if (t == null) return false;
            }
            return true;
        }
    }
}
