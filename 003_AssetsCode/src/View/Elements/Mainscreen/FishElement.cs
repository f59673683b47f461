/*
 * Holds a fish content model and, on a tap, passes it to OnFishTapped on the nearest Window among
 * its parents. The window is found on the first such tap and cached. A tap returns true even when
 * it is ignored because no model is set or allowTap is off.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Content.Fish;
using Dallato;
using Dallato.Input.Events;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class FishElement : MonoBehaviour
    {
        [SerializeField]
        private bool allowTap = true;
        
        private FishContentModel model;
        private Window window;

        private void Awake()
        {
            Util.GetGestureHandlers(gameObject).tap.Add(OnTap);
        }
		
        public void Setup(FishContentModel model)
        {
            this.model = model;
        }
        
        private bool OnTap(TapInfo tapInfo)
        {
            if (model == null || !allowTap) { return true; }
            if (window == null)
            {
                window = gameObject.GetComponentInParent<Window>();
            }
            window.OnFishTapped(model);
            return true;
        }
    }
}
