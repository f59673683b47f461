/*
 * A window holding a settings panel assigned in the inspector, exposed read-only through the
 * SettingsPanel property.
 */
using Assets.Code.Gui;
using Assets.Code.View.Elements.Mainscreen.Profile;
using UnityEngine;

namespace Assets.Code.View.Windows
{
    public class SettingsWindow : Window
    {
        [SerializeField] private SettingsPanel panel;

        public SettingsPanel SettingsPanel
        {
            get
            {
                return panel;
            }
        }
    }
}
