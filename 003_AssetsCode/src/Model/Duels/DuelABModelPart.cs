using Assets.Code.Model.Content;

namespace Assets.Code.Model.Duels
{
    /// <summary>
    /// A duel switch of the A/B test options in content, named by GetFieldName. It is on when the
    /// option reads true; a missing option is off.
    /// </summary>
    public abstract class DuelABModelPart
    {
        protected abstract string GetFieldName();

        public bool Value
        {
            get
            {
                bool value;
                return bool.TryParse(LiveContent.GetAbOption(GetFieldName(), null), out value) && value;
            }
        }
    }
}
