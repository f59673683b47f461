/*
 * Injector for FisheryProgressElement. Once base InitInstance has run, it hands the elementName
 * set in the inspector to the element's SetName.
 */
using Assets.Code.View.Elements.Mainscreen;
using UnityEngine;

namespace Assets.Code.Gui.TemplatedInjectors
{
    public class FisheryProgressElementInjector : TemplatedInjector<FisheryProgressElement>
    {
        [SerializeField] private string elementName;

        protected override void InitInstance()
        {
            base.InitInstance();

            Component.SetName(elementName);
        }
    }
}
