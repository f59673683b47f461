/*
 * Each goal model passes the proto's id, translation id, points and limit to
 * ShortEventGoalContentModel, then adds placeholder tokens to the inherited transformer, each
 * paired with a lambda that yields its replacement text. The lambdas capture their values, so the
 * LiveContent lookups and GetLockit calls run only when a lambda is invoked, not during
 * construction. FisheryEventContentModel differs: it builds a BaseEventContentModel from one
 * basket id and reports type FISHERY.
 */
using System.Collections.Generic;
using System.Globalization;
using Assets.Code.Enums;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Content.Item.Lure;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.Model.Content.Events.ShortEvents
{

	#region Bool

	/// <summary>
	/// Built from an EventIdGoalMsg like the Id goal, but it ignores requiredId and adds no tokens
	/// of its own.
	/// </summary>
	public class ShortEventBoolGoalContentModel : ShortEventGoalContentModel
	{
		public ShortEventBoolGoalContentModel (string targetId, string targetType, EventIdGoalMsg proto, List<EventConditionMsg> conditions) :
		base (proto.id, targetId, targetType, proto.translationId, proto.points, proto.limit, conditions)
		{
		}
	}

	#endregion

	#region Challenge

	public class ShortEventChallengeGoalContentModel : ShortEventGoalContentModel
	{
		public ShortEventChallengeGoalContentModel (string targetId, string targetType, EventChallengeGoalMsg proto, List<EventConditionMsg> conditions) :
		base (proto.id, targetId, targetType, proto.translationId, proto.points, proto.limit, conditions)
		{
			// {eg_place} joins Min and Max with a hyphen using their default ToString, while the
			// .min and .max tokens use the invariant culture; with Min 1 and Max 3, {eg_place}
			// gives 1-3.
			var place = new MinMaxModel (proto.place);
			transformer.Add ("{eg_place}", () => place.Min + "-" + place.Max);
			transformer.Add ("{eg_place.min}", () => place.Min.ToString(CultureInfo.InvariantCulture));
			transformer.Add ("{eg_place.max}", () => place.Max.ToString(CultureInfo.InvariantCulture));
		}
	}

	#endregion

	#region Championship

	public class ShortEventChampionshipGoalContentModel : ShortEventGoalContentModel
	{
		public ShortEventChampionshipGoalContentModel (string targetId, string targetType, EventChampionshipGoalMsg proto, List<EventConditionMsg> conditions) :
		base (proto.id, targetId, targetType, proto.translationId, proto.points, proto.limit, conditions)
		{
			// Registers the same three place tokens, with the same formatting, as the challenge
			// goal.
			var place = new MinMaxModel (proto.place);
			transformer.Add ("{eg_place}", () => place.Min + "-" + place.Max);
			transformer.Add ("{eg_place.min}", () => place.Min.ToString(CultureInfo.InvariantCulture));
			transformer.Add ("{eg_place.max}", () => place.Max.ToString(CultureInfo.InvariantCulture));
		}
	}

	#endregion

	#region Fishery

	public class FisheryEventContentModel : BaseEventContentModel
	{
		public FisheryEventContentModel (FisheryEventMsg proto,
		                                 IReadOnlyDictionary<string, ShortEventBasketMsg> allBaskets,
		                                 List<ShortEventThresholdMsg> allThreshold,
		                                 List<ShortEventRankingContentModel> rankings,
		                                 IReadOnlyDictionary<string, List<ShortEventGoalContentModel>> allGoals) :
		base (proto.id, proto.titleId, proto.levelDifficulty, new List<string>{proto.basketId}, allBaskets, allThreshold, rankings, allGoals, proto.showPriority)
		{
		}

		public override InGameEventType Type {

			get {
				return InGameEventType.FISHERY;			
			}
		}
	}

	#endregion

	#region Id

	public class ShortEventIdGoalContentModel : ShortEventGoalContentModel
	{
		private readonly string id;

		protected override string RequiredId { get; }

		public ShortEventIdGoalContentModel (string targetId, string targetType, ShortEventIdGoalTarget type, EventIdGoalMsg proto, List<EventConditionMsg> conditions) :
		base (proto.id, targetId, targetType, proto.translationId, proto.points, proto.limit, conditions)
		{
			// The field and RequiredId hold the same value; the lambdas below capture the field.
			id = proto.requiredId;
			RequiredId = proto.requiredId;
			// {id.value} is added in every case, even when IfContentItemId rejects the id.
			transformer.Add ("{id.value}", () => id);

			// Name tokens are added only for ids that pass IfContentItemId, and a target type
			// outside this switch adds none.
			if (IfContentItemId (id)) 
			{
				switch (type)
				{
					case ShortEventIdGoalTarget.Booster :
						// Only the booster name is upper-cased.
						transformer.Add ("{eg_booster}", () => LiveContent.GetBooster (id).TranslationId.GetLockit ().ToUpper ());
						break;
					case ShortEventIdGoalTarget.Fishery :
						// The fishery name comes from Name directly, without a GetLockit lookup.
						transformer.Add ("{eg_fishery}", () => LiveContent.GetFishery (id).Name);
						break;
					case  ShortEventIdGoalTarget.FishRarity :
						// The rarity token uses the id itself as the lockit key, with no
						// LiveContent lookup.
						transformer.Add ("{eg_rarity}", () => id.GetLockit ());
						break;
					case  ShortEventIdGoalTarget.Fish :
						transformer.Add ("{eg_fish}", () => LiveContent.GetFish (id).TranslationId.GetLockit ());
						break;
					case  ShortEventIdGoalTarget.Buff :
						transformer.Add ("{eg_buff}", () => LiveContent.GetBuff (id).TranslationId.GetLockit ());
						break;
					case  ShortEventIdGoalTarget.ExtendedGear :
						transformer.Add ("{eg_gear}", () => LiveContent.GetExtendedGear (id).TranslationId.GetLockit ());
						break;
					case  ShortEventIdGoalTarget.Lure :
						transformer.Add ("{eg_lure}", () => {
							LureContentModel lure = LiveContent.GetLure (id);
							// A lure tied to a fish shows the fish's text; when Fish is null, it
							// shows the fishery's text instead.
							return (lure.Fish != null ? lure.Fish.TranslationId : lure.Fishery.TranslationId).GetLockit ();
						});
						break;
				}
			}

			RecogniseShortcut ();
		}
	}

	#endregion

	#region Int

	public class ShortEventIntGoalContentModel : ShortEventGoalContentModel
	{
		public ShortEventIntGoalContentModel (string targetId, string targetType, ShortEventIntGoalTarget type, EventIntGoalMsg proto, List<EventConditionMsg> conditions) :
		base (proto.id, targetId, targetType, proto.translationId, proto.points, proto.limit, conditions)
		{
			// Copied into a local so that the lambdas capture the int, not the proto.
			int value = proto.value;

			// Level and Streak each add one more named token, and {eg_value} is added for every
			// type; for a Level goal with value 5, both {eg_level} and {eg_value} give 5.
			switch (type) {
				case ShortEventIntGoalTarget.Level :
					transformer.Add ("{eg_level}", () => value.ToString ());
					break;
				case ShortEventIntGoalTarget.Streak :
					transformer.Add ("{eg_streak}", () => value.ToString ());
					break;
			}	
			transformer.Add ("{eg_value}", () => value.ToString ());
		}
	}

	#endregion

	#region None

	public class ShortEventNoneGoalContentModel : ShortEventGoalContentModel
	{
		/// <summary>
		/// Adds no tokens beyond those the base class sets up.
		/// </summary>
		public ShortEventNoneGoalContentModel (string targetId, string targetType, EventNoneGoalMsg proto, List<EventConditionMsg> conditions) :
		base (proto.id, targetId, targetType, proto.translationId, proto.points, proto.limit, conditions)
		{
		}
	}

	#endregion

	#region Perk

	public class ShortEventPerkGoalContentModel : ShortEventGoalContentModel
	{
		public ShortEventPerkGoalContentModel (string targetId, string targetType, EventPerkGoalMsg proto, List<EventConditionMsg> conditions) :
		base (proto.id, targetId, targetType, proto.translationId, proto.points, proto.limit, conditions)
		{
			var id = proto.perkId;
			// When the perk id fails IfContentItemId, no {eg_perk} token is registered.
			if (IfContentItemId (id)) 
			{
				// Like the other name placeholders, this one gives the looked-up text of the
				// translation id.
				transformer.Add ("{eg_perk}", () => LiveContent.GetExtendedGearPerk (id).TranslationId.GetLockit ());
			}
		}
	}

	#endregion

}
