/*
 * Builds a debug list of 53 rods on the given backpack: two at level 1, one at level 2, then 50
 * more at level 1. The lambda captures id, so each rod gets the next instance id, 0 through 52.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

public class RodModelDebugGenerator
{
    public static List<RodModel> Generate(BackpackModel backpack)
    {
        List<RodModel> rods = new List<RodModel>();
        ulong id = 0;
        Func<uint, RodModel> school = (level) =>
        {
            Rod rod = new Rod
            {
                contentId = "guntersville_rod",
                instanceId = id++,
                level = level,
            };

            rod.properties.Add(new RodProperty { id = "weight_bass" });
            // Only the level-2 rod gets an assigned lure.
            if (level == 2)
            {
                rod.assignedLures.Add("hogfish.lure");
            }

            return new RodModel(rod, backpack);
        };

        rods.Add(school(1));
        rods.Add(school(1));
        rods.Add(school(2));

        int i = 50;

        while (i-- > 0)
        {
            rods.Add(school(1));
        }

        return rods;
    }
}
