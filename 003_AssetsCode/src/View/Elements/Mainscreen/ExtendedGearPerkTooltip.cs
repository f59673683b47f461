/*
 * A tooltip that first runs the base handling for a new perk model and then passes the same model
 * to an optional embedded slot element.
 */
using Assets.Code.Model.Equipement;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class ExtendedGearPerkTooltip : TemplatedTooltipElement<BasePerkModel>
    {
        [SerializeField]
        private ExtendedGearPerkSlotElement element;

        override protected void OnModelChanged()
        {
            base.OnModelChanged();

            if (element != null)
            {
                element.Setup(Model);
            }
        }
    }
}
