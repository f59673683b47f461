/*
 * Configures a HintBubbleElement from two Inspector options and exposes virtual Show and Hide
 * methods that forward to the element. In InitInstance each option is applied only when its Source
 * is Value, so any other source leaves the element's own orientation or text unchanged. The text
 * value is treated as a key and passed through Lockit.GetLockit before being set.
 */
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Mainscreen;
using Dallato.Options;
using UnityEngine;

namespace Assets.Code.Gui.TemplatedInjectors
{
    public class HintBubbleElementInjector : TemplatedInjector<HintBubbleElement>
    {
        /// <summary>
        /// This is a non-generic serializable subclass, which gives the Inspector a concrete type
        /// for the orientation option.
        /// </summary>
        [System.Serializable]
        public class OrientationOptions : Option<HintBubbleStateSwitch.State>
        {
        }

        [SerializeField]
        private OrientationOptions orientation;
        [SerializeField]
        private StringOption text;

        protected override void InitInstance()
        {
            base.InitInstance();
            
            if (orientation.Source == OptionSource.Value)
            {
                // BASIC is only the fallback argument handed to GetValue.
                Component.SetOrientation(orientation.GetValue(HintBubbleStateSwitch.State.BASIC));
            }
            if (text.Source == OptionSource.Value)
            {
                Component.SetText(Lockit.GetLockit(text.GetValue("")));
            }
        }

        public virtual void Show()
        {
            Component.Show();
        }

        public virtual void Hide()
        {
            Component.Hide();
        }

	}
}
