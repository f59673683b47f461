/*
 * Hands out Rod3DShadow instances from an object pool created in Awake, so Get and Release are
 * usable only after Awake. Each Get calls Setup with this component's source texture and material.
 * Release hands the instance back with no cleanup.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Assets.Code.View.Elements.Gear
{
    public class Rod3DShadowPool : MonoBehaviour
    {
        [SerializeField] private RenderTexture srcTexture;
        [SerializeField] private Material srcMaterial;

        private ObjectPool<Rod3DShadow> pool;

        private void Awake()
        {
            pool = new ObjectPool<Rod3DShadow>(OnGet, OnRelease);
        }

        private void OnGet(Rod3DShadow src)
        {
            src.Setup(srcTexture, srcMaterial);
        }

        private void OnRelease(Rod3DShadow src)
        {}

        public Rod3DShadow Get() => pool.Get();

        public void Release(Rod3DShadow poolObj) => pool.Release(poolObj);
    }
}
