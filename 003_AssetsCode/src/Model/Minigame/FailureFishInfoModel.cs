/*
 * Reads the size bounds of a failed catch from the proto and uses -1 for any bound the proto does
 * not specify.
 */
namespace Assets.Code.Model.Minigame
{
    public class FailureFishInfoModel
    {
        public FailureFishInfoModel(Proto.FailureFinishFishingInfo failureInfo)
        {
            AtLeastSize = failureInfo.atLeastSizeSpecified ? failureInfo.atLeastSize : -1;
            AtMostSize = failureInfo.atMostSizeSpecified ? failureInfo.atMostSize : -1;
        }

        public int AtLeastSize { get; }
        public int AtMostSize { get; }
    }
}
