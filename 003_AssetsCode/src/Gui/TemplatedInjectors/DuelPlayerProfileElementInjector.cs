/*
 * After the base InitInstance, hands the DuelPlayerProfileElement the Inspector flag
 * reverseFishOrderIfNotFull through its setter. The flag is false unless it is set in the
 * Inspector.
 */
using UnityEngine;
using Assets.Code.View.Elements.Duel;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class DuelPlayerProfileElementInjector : TemplatedInjector<DuelPlayerProfileElement>
    {
        [SerializeField]
        private bool reverseFishOrderIfNotFull;
        
        protected override void InitInstance()
        {
            base.InitInstance();
            
            Component.SetReverseFishOrderIfNotFull(reverseFishOrderIfNotFull);
        }
    }
}
