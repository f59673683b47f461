using System;
using Assets.Code.Enums;
using Assets.Code.Gui;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    /// <summary>
    /// Flies a claimed resource's icon from where it was won to its counter on the window's top
    /// bar (hard currency to the hard-currency counter, anything else to the soft-currency one), then
    /// calls onFinish. With nothing to fly, or nowhere to fly to, onFinish is called at once.
    /// </summary>
    public class ClaimResourceAnimation : MonoBehaviour
    {
        private static ClaimResourceAnimation instance;

        [SerializeField]
        private GameObject iconPrefab;
        [SerializeField]
        private float flightTime = 0.8f;

        public static ClaimResourceAnimation Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new GameObject("ClaimResourceAnimation").AddComponent<ClaimResourceAnimation>();
                }
                return instance;
            }
        }

        private void Awake()
        {
            instance = this;
        }

        public void Animate(ResourceType type, int amount, Widget source, Window window, Action onFinish)
        {
            var target = type == ResourceType.HARD_CURRENCY ? window.TargetAnimationHC : window.TargetAnimationSC;
            if (amount <= 0 || source == null || target == null || iconPrefab == null)
            {
                if (onFinish != null)
                {
                    onFinish();
                }
                return;
            }

            var icon = Instantiate(iconPrefab);
            icon.transform.position = source.transform.position;
            TweenManager.Main.Add(icon, () =>
            {
                Destroy(icon);
                if (onFinish != null)
                {
                    onFinish();
                }
            }, new PositionTween(TweenPositionMode.Global, target.transform.position, flightTime));
        }
    }
}
