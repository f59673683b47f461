/*
 * Holds one graphics quality tier from content: its level, minimum GPU RAM, asset bundle variant,
 * target frame rate and iOS device string.
 */
using System;
using Assets.Code.Enums;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;

namespace Assets.Code.Model.Content
{
	public class QualityLevelContentModel : IComparable<QualityLevelContentModel>
	{
		public QualityLevelContentModel (QualityLevelProto msg)
		{
            QualityLevel = msg.level.ToContentModel();
            MinimalGpuRam = msg.minimalGpuRam;
            AssetBundleVariant = msg.assetBundleVariant;
            TargetFrameRate = msg.targetFrameRate;
            IosDevice = msg.iosDevice;
        }

        public QualityLevel QualityLevel { get; private set; }
        public string AssetBundleVariant { get; private set; }
        public int TargetFrameRate { get; private set; }
        public string IosDevice { get; private set; }
        public int MinimalGpuRam  { get; private set; }

        /// <summary>
        /// Orders tiers by QualityLevel alone, so a sorted list follows the order of the level
        /// values. Other fields do not break ties.
        /// </summary>
        public int CompareTo(QualityLevelContentModel other)
	    {
		    return QualityLevel.CompareTo(other.QualityLevel);
	    }
	}
}
