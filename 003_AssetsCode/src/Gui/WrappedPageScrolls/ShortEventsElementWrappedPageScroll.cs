/*
 * Paged scroll over short event models that forwards clicks from its inspector-assigned element
 * injectors through its own clicked event. In Start it first runs the base Awake and then
 * subscribes to each element's clicked event. The clicked model is passed on unchanged, and a
 * click with no listener is dropped.
 */
namespace Assets.Code.Gui.WrappedPageScrolls {
    using Assets.Code.Gui.TemplatedInjectors;
    using Assets.Code.Model.Player;
    using Dallato.Controls.Scrolls;
    using System;
    using UnityEngine;

    public class ShortEventsElementWrappedPageScroll : WrappedPageScroll<ShortEventModel> {
        #region Exposed to inspector

        [SerializeField]
        private ShortEventElementInjector[] elements;

        #endregion

        public event Action<ShortEventModel> clicked;

        private void Start() {
            base.Awake();

            foreach(var element in elements) {
                element.Component.clicked += OnElementClicked;
            }
        }

        private void OnElementClicked(ShortEventModel model) {
            if(clicked != null)
                clicked(model);
        }
    }
}
