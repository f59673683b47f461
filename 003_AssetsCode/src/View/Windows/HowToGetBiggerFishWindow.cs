/*
 * Declares a window with no behavior beyond the base Window.
 */
using Assets.Code.Gui;
using UnityEngine;


namespace Assets.Code.View.Windows {
    public class HowToGetBiggerFishWindow : Window { }
}
