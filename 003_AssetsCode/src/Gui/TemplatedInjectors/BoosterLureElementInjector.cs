/*
 * Injects a BoosterLureElement and passes it the inspector's colorFrame flag, true by default,
 * once the instance is set up.
 */
using Assets.Code.View.Elements;
using UnityEngine;

namespace Assets.Code.Gui.TemplatedInjectors
{
	public class BoosterLureElementInjector : TemplatedInjector<BoosterLureElement>
	{
        [SerializeField] private bool colorFrame = true;
	    protected override void InitInstance()
	    {
            base.InitInstance();
            Component.SetColorFrame(colorFrame);
        }
	}
}
