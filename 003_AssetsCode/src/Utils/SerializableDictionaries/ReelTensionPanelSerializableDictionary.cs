/*
 * Closes SerializableDictionary on ReelTensionPanelType keys and MinigameReelTensionPanel values
 * for serialized fields.
 */
using System;
using Assets.Code.Model.Content.Setting;

namespace Assets.Code.Utils.SerializableDictionaries
{
    [Serializable]
    public class ReelTensionPanelSerializableDictionary : SerializableDictionary<ReelTensionPanelType, MinigameReelTensionPanel>
    {
    }
}
