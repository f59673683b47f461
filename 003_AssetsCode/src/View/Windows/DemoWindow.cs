/*
 * Window type with no added members.
 */
using Assets.Code.Gui;
using UnityEngine;

namespace Assets.Code.View.Windows
{
    public class DemoWindow : Window
    {
    }
}
