/*
 * Makes a set of injected toggle buttons behave as radio buttons. Awake hooks each button's
 * toggled event. Both user toggles and Select lead to SelectButton, which switches the chosen
 * button on and the others off, then notifies the registered callbacks.
 */
using Assets.Code.View.Injectors;
using System;
using System.Linq;
using UnityEngine;
using Assets.Code.Gui;

public abstract class TemplatedRadioButtons<T> : MonoBehaviour where T : Button
{
    private event Action<T> buttonSelectedEvent;

    public void RegisterOnButtonSelectedCallback(Action<T> buttonSelectedDelegate)
    {
        buttonSelectedEvent += buttonSelectedDelegate;
    }

    public void UnregisterOnButtonSelectedCallback(Action<T> buttonSelectedDelegate)
    {
        buttonSelectedEvent -= buttonSelectedDelegate;
    }

    /// <summary>
    /// Returns false and changes nothing when the button does not belong to this set.
    /// </summary>
    public bool Select(T selectedButton)
    {
        if (Injectors.Any(buttonInjector => selectedButton == buttonInjector.Component))
        {
            SelectButton(selectedButton);
            return true;
        }

        return false;
    }

    protected virtual void Awake()
    {
        for (int i=0;i<Injectors.Length;i++)
        {
            var button = Injectors[i].Component;

            // Every button must be a toggle; a non-toggle one stops Awake with an exception naming
            // its object.
            if (!button.IsToggle)
            {
                throw new System.Exception("Button is part of radio button and isn't set to toggle " + button.gameObject.name);
            }

            button.toggled += OnButtonToggled;
        }
    }

    private void OnButtonToggled(Button button)
    {
        SelectButton(button);
    }

    private void SelectButton(Button selectedButton)
    {
        if (!selectedButton.IsToggled)
        {
            selectedButton.Toggle();
        }

        foreach (var button in Injectors)
        {
            if (button.Component.IsToggled && button.Component != selectedButton)
            {
                button.Component.ToggleOff();
            }
        }

        if (buttonSelectedEvent != null)
        {
            // Listeners get null if the button is not a T.
            buttonSelectedEvent(selectedButton as T);
        }
    }

    protected abstract TemplatedButtonInjector<T>[] Injectors { get; }
}
