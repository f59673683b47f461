using Assets.Code.Model.Content.Price;
using Assets.Code.View.Injectors;
using Dallato;
using UnityEngine;

namespace Assets.Code.Gui.TemplatedInjectors
{
    /// <summary>
    /// Binds a PriceButton and forwards SinglePriceContentModel setups to it.
    /// </summary>
    public class PriceButtonInjector: TemplatedButtonInjector<PriceButton>, ISetupable<SinglePriceContentModel>
    {
        //The title to show when we only have 1 unit of resource, or that resource type
        [SerializeField] private string translationId;

        protected override void InitInstance()
        {
            base.InitInstance();

            //Set the title on the button, the button will choose if needs more than one title per resource for several unit (Example: "1 gold", 5 gold" or not)
            Component.PriceTranslationId = translationId;
        }

        /// <summary>
        /// Can be called before or after init; the Component getter initializes the instance on
        /// demand.
        /// </summary>
        public void Setup(SinglePriceContentModel price)
        {
            Component.Setup(price);
        }
    }
}
