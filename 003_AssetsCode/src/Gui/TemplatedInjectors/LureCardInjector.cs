/*
 * Holds injectors for three lure card views: the full card gets its enclosing window type and
 * show-new flag from the inspector, the simplified view adds nothing, and the thumbnail is
 * initialized in Awake.
 */
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.View.Injectors;
using UnityEngine;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class LureCardInjector : TemplatedInjector<LureCardElement>
    {
        [SerializeField] private LureCardElement.EnclosingWindowType enclosingWindowType;

        [SerializeField]
        private bool showNew = true;

        protected override void InitInstance()
        {
            base.InitInstance();
            Component.WindowType = enclosingWindowType;
            Component.SetupShowNew(showNew);
        }
    }

	class LureCardSimplifiedElementInjector : TemplatedInjector<LureCardSimplifiedElement>
	{
	}

    class LureCardThumbnailElementInjector : TemplatedInjector<LureCardThumbnailElement>
    {
        /// <summary>
        /// Reading Component here runs InitInstance through the base getter if it has not run yet,
        /// so Init sees a found component.
        /// </summary>
        protected override void Awake()
        {
            base.Awake();
            Component.Init();
        }
    }
}
