/*
 * Button whose text field shows a time formatted by Timer.RemainingTimeToString.
 */
using Assets.Code.Gui;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

public class TimeButton : Button
{

    [SerializeField]
    private TextContent time;

    public void SetupTime(float time)
    {
        this.time.Text = Timer.RemainingTimeToString(time, true);
    }
}
