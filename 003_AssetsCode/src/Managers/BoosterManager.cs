/*
 * Starts opening a list of boosters. It adds an OpenMultipleBoosterState to the game state machine
 * and gives it the boosters and the callback to run when finished.
 */
using System;
using System.Collections.Generic;

using Assets.Code.Utils;
using Assets.Code.Controllers;
using Assets.Code.Model.Reward;
using Assets.Code.Managers.Network;
using Assets.Code.Model.Content.Item.Booster;
using Assets.Code.StateMachines.GameStateMachine;

namespace Assets.Code.Managers
{
    public class BoosterManager : AbstractRequestGameManager
    {
        public void OpenBoosterList(IList<BoosterElementModel> boostersToOpen, Action onFinish)
        {
            Game.GameStateMachine.AddState<OpenMultipleBoosterState>().Setup(boostersToOpen, onFinish);
        }
    }
}
