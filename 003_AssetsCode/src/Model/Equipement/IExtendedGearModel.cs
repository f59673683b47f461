using System;
using System.Collections.Generic;

namespace Assets.Code.Model.Equipement
{
    /// <summary>
    /// The extended gear of a fishery as screens show it: the player's own gear, or the gear of
    /// a fishery seen from the server's simple info.
    /// </summary>
    public interface IExtendedGearModel
    {
        event Action update;

        string Id { get; }

        string TranslationId { get; }

        bool IsPremium { get; }

        AssetBundleEntryModel ContestIcon { get; }

        List<BasePerkModel> Perks { get; }

        bool RodsFullyUnlocked { get; }
    }
}
