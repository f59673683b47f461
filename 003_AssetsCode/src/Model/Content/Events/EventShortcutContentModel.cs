/*
 * Describes a link from an event goal to a game screen: the shortcut type plus only those fish,
 * lure, gear, fishery or challenge ids that the screen uses, with unused ids left null. Static
 * factories build each kind with the right fields set, and DescriptionId turns the type into the
 * localization key of the link's label.
 */
using System;

namespace Assets.Code.Model.Content.Events
{
  public class EventShortcutContentModel
  {
    public EventShortcutType Type { get; }
    public string ShortcutFishId { get; }
    public string ShortcutLureId { get; }
    public string ShortcutExtendedGearId { get; }
    public string ShortcutFisheryId { get; }
    public string ShortcutChallengeId { get; }

    public EventShortcutContentModel(EventShortcutType type, string fishId, string lureId, string extendedGearId, string fisheryId,
      string challengeId = null)
    {
      Type = type;
      ShortcutFishId = fishId;
      ShortcutLureId = lureId;
      ShortcutExtendedGearId = extendedGearId;
      ShortcutFisheryId = fisheryId;
      ShortcutChallengeId = challengeId;
    }

    /// <summary>
    /// Maps each supported type to its label key, for example Duel gives "event_goal_link_duel";
    /// any type value without a case here throws ArgumentException when this property is read.
    /// </summary>
    public string DescriptionId
    {
      get
      {
        switch (Type)
        {
          case EventShortcutType.CardAlbum:
            return "event_goal_link_card_album";

          case EventShortcutType.Championships:
            return "event_goal_link_championships";

          case EventShortcutType.GearWindow:
            return "event_goal_link_gear_window";

          case EventShortcutType.ClanWindow:
            return "event_goal_link_clan_window";

          case EventShortcutType.Shop:
            return "event_goal_link_shop";

          case EventShortcutType.Mainscreen:
            return "event_goal_link_mainscreen";

          case EventShortcutType.Duel:
            return "event_goal_link_duel";
          case EventShortcutType.Challenge:
            return "event_goal_link_card_challenge";

          default:
            throw new ArgumentException("Wrong shortcut type : " + Type);
        }
      }
    }

    /// <summary>
    /// Duel links carry the fish and fishery; lure and gear ids are passed as null and the
    /// challenge id falls to the constructor's null default.
    /// </summary>
    public static EventShortcutContentModel ToDuel(string fishId, string fisheryId)
    {
      return new EventShortcutContentModel(EventShortcutType.Duel, fishId, null, null, fisheryId);
    }

    public static EventShortcutContentModel ToCardAlbum(string fishId, string lureId, string fisheryId)
    {
      return new EventShortcutContentModel(EventShortcutType.CardAlbum, fishId, lureId, null, fisheryId, null);
    }

    public static EventShortcutContentModel ToShop()
    {
      return new EventShortcutContentModel(EventShortcutType.Shop, null, null, null, null, null);
    }

    public static EventShortcutContentModel ToClanWindow()
    {
      return new EventShortcutContentModel(EventShortcutType.ClanWindow, null, null, null, null, null);
    }

    public static EventShortcutContentModel ToGearWindow(string fishId, string extendedGearId, string fisheryId)
    {
      return new EventShortcutContentModel(EventShortcutType.GearWindow, fishId, null, extendedGearId, fisheryId);
    }

    /// <summary>
    /// Only the challenge id is set; every other id is null.
    /// </summary>
    public static EventShortcutContentModel ToChallengeWindow(string challengeId)
    {
      return new EventShortcutContentModel(EventShortcutType.Challenge, null, null, null, null, challengeId);
    }

    /// <summary>
    /// Carries no ids; challengeId falls back to its null default.
    /// </summary>
    public static EventShortcutContentModel ToChampionshipsWindow()
    {
      return new EventShortcutContentModel(EventShortcutType.Championships, null, null, null, null);
    }
  }
}
