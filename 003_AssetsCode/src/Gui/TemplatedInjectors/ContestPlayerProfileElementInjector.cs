/*
 * Forwards the inspector flag reverseFishOrderIfNotFull to the ContestPlayerProfileElement in
 * Component once the base InitInstance has finished.
 */
using Assets.Code.View.Elements;
using UnityEngine;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class ContestPlayerProfileElementInjector : TemplatedInjector<ContestPlayerProfileElement>
    {
        [SerializeField]
        bool reverseFishOrderIfNotFull;

        protected override void InitInstance()
        {
            base.InitInstance();

            Component.SetReverseFishOrderIfNotFull(reverseFishOrderIfNotFull);
        }
    }
}
