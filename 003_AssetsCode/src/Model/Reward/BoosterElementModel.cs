/*
 * A pack element for boosters. Besides the content model and amount passed to the base, it keeps
 * in Cards one OpenedBoosterModel per opened booster.
 */
using System.Collections.Generic;

using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Booster;

using Assets.Code.Model.Content.Item.Booster;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Player;

namespace Assets.Code.Model.Reward
{
    public class BoosterElementModel : PackElementModel
    {
        public IList<OpenedBoosterModel> Cards { get; private set; }

        public BoosterElementModel(
            PackElementContentModel packElementContentModel, 
            int amount, 
            IList<OpenedBoosterModel> cards
        )
            : base(packElementContentModel, amount)
        {
            Cards = cards;
        }
    }
}
