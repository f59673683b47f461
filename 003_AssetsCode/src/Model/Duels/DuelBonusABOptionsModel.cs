/*
 * Names the field duelShowBonusesInfo for the duel AB model part base.
 */
namespace Assets.Code.Model.Duels
{
    public class DuelBonusABOptionsModel : DuelABModelPart
    {
        protected override string GetFieldName ()
        {
            return "duelShowBonusesInfo";
        }
    }
}
