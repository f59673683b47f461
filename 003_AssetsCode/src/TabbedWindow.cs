/*
 * Window base that hands tab selection to its serialized TabButtons, with the first tab as the
 * default.
 */
using Assets.Code.Gui;
using Assets.Code.View.Buttons;
using Assets.Code.View.TabbedPanels;
using Dallato;
using UnityEngine;

public abstract class TabbedWindow : Window
{

    [SerializeField]
    private TabButtons tabButtons;

    protected void SelectTab(TabButton tabButton)
    {
        tabButtons.Select(tabButton);
    }

    public void SelectDefaultTab()
    {
        tabButtons.Select(tabButtons.GetFirst());
    }
}
