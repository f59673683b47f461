namespace Assets.Options
{
    using Assets.Code.View.Elements;
    using UnityEngine;

    /**
        * Default tooltip options of the scene: a tooltip's option that is not set takes its value
        * from these.
        */
    public class DefaultTooltipOptions : MonoBehaviour
    {
        [SerializeField]
        TooltipOptions options;

        public TooltipOptions Options
        {
            get
            {
                return options;
            }
        }
    }
}
