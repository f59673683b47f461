/*
 * Maps the tension button's two events onto the inherited ReelTension after base setup, giving 0
 * on minTension and 1 on maxTension.
 */
using Assets.Code.Gui;
using UnityEngine;

public class MinigameReelTensionButtonPanel : MinigameReelTensionPanel
{
    [SerializeField]
    private MinigamereelTensionButtonInjector button;

    protected override void Start()
    {
        base.Start();

        button.Component.minTension.Add(() => { ReelTension = 0.0f; });
        button.Component.maxTension.Add(() => { ReelTension = 1.0f; });
    }
}
