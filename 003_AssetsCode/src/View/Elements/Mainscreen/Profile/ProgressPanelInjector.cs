/*
 * Tab injector that binds ProgressPanel to a sequence of FisheryModel and adds nothing to its
 * base.
 */
using System.Collections.Generic;
using Assets.Code.Model.Player;
using Assets.Code.View.TabbedPanels;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Profile
{
    public class ProgressPanelInjector : TabbedWindowPanelInjector<ProgressPanel, IEnumerable<FisheryModel>> {

    }
}
