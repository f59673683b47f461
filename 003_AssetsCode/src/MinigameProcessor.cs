/*
 * Builds local replies for the fishing minigame's start and finish requests from live content and
 * fixed numbers. A start request picks a random lure from the current fishery and stores it; the
 * finish reply then reads its points from that stored lure, so a start must come before a finish.
 */
using System.Collections.Generic;
using Assets.Code;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Item.Lure;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;
using ProtoBuf;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Managers.Network;
using UnityEngine;

public class MinigameProcessor : StubRequestProcessor
{
    private LureContentModel currentLure;

    public StartFishingReply GetStartFishingReply()
    {
        // Only COMMON, RARE and EPIC lures qualify; any other rarity is never picked.
        var validLures = LiveContent.GetFishery(Game.Instance.FisheryManager.CurrentFisheryModel.Id).Lures.Where(l => l.Rarity == LureRarity.COMMON || l.Rarity == LureRarity.RARE || l.Rarity == LureRarity.EPIC);
        // The int overload excludes the upper bound, so the index runs from 0 to Count - 1; with
        // no valid lure, Range returns 0 and ElementAt throws.
        currentLure = validLures.ElementAt(Random.Range(0, validLures.Count()));

        var lure = LiveContent.GetLure(currentLure.Id);
        var fishId = lure.Fish.Id;
        // The content gives a fish only its max weight. The float overload includes both bounds,
        // so the weight can equal 0 or MaxWeight.
        var fishWeight = Random.Range(0f, lure.Fish.MaxWeight);
        var fishHP = lure.Fish.Hp;

        return new StartFishingReply
        {
            id = fishId,
            weight = fishWeight,
            fishHP = fishHP,
            damage = 100,
            lineMax = 56,
            instantFishing = false,
            criticalStrike = false,
            lineBreakDuration = 10,
            firstStrikeDamage = 100f,
            fishAggressions =
            {
                new FishAggression
                {
                    // Four fixed aggression points at 0, 4, 6 and 10 seconds, with force swinging
                    // from 0 to -0.7 to 0.5 to 0.9.
                    force = 0f,
                    time = 0f
                },
                new FishAggression
                {
                    force = -0.7f,
                    time = 4f
                },
                new FishAggression
                {
                    force = 0.5f,
                    time = 6f
                },
                new FishAggression
                {
                    force = 0.9f,
                    time = 10f
                }
            }
        };
    }

    /// <summary>
    /// Points come from currentLure, set by the last GetStartFishingReply call, not from the lure
    /// argument.
    /// </summary>
    public FinishFishingReply GetFinishFishingReply(FinishFishingRequest request, LureContentModel lure)
    {
        FinishFishingReply reply = new FinishFishingReply();
        var result = request.result;
        
        switch (result)
        {
            case true:
                var mapSize = "medium";
                var basePoints = currentLure.Fish.MaxPoints;
                var scReward = 0;
                // The int overload excludes 50, so the bonus runs from 10 to 49.
                var bonusComboPoints = Random.Range(10, 50);
                var cap = new FishingCap { caught = 1, limit = 1000, capped = false, timeToNext = 0};

                reply.successInfo = new SuccessFinishFishingInfo
                {
                    fishSizeId = mapSize,
                    basePoints = basePoints,
                    scReward = scReward,
                    bonusComboPoints = bonusComboPoints,
                    capInfo = cap
                };
                break;
            // Any false result gets the same fixed size range of 2 to 3.
            default:
                reply.failureInfo = new FailureFinishFishingInfo
                {
                    atLeastSize = 2,
                    atMostSize = 3,
                };
                break;
        }
        
        return reply;
    }

    public void ProcessRequest(StartFishingRequest request, List<IExtensible> result)
    {
        result.Add(GetStartFishingReply());
    }
    
    public void ProcessRequest(FinishFishingRequest request, List<IExtensible> result)
    {
        result.Add(GetFinishFishingReply(request, currentLure));
    }
}
