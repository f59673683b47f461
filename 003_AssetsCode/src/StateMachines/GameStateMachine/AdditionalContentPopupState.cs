/*
 * Sets up the OK/Cancel popup offering extra content, with a localized title and a description
 * ending in the size in megabytes.
 */
using System;
using Assets.Code.Utils;
using Assets.Code.View.Popups;
using UnityEngine;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class AdditionalContentPopupState : BaseOkCancelPopupState<OkCancelPopup>{

        readonly string ADDITIONAL_CONTENT_WINDOW_TITLE = "additionalContentWindowTitle";
        readonly string ADDITIONAL_CONTENT_WINDOW_DESCRIPTION = "additionalContentWindowDescription";

        public void Setup(int sizeInBytes, Action<bool> onClick)
        {
            var title = Lockit.GetLockit(ADDITIONAL_CONTENT_WINDOW_TITLE);
            // Bytes are divided by 1024 twice and shown with two decimals, e.g. 5,242,880 bytes
            // gives "5.00mb"; N2 also adds the current culture's group separators.
            var description = string.Format("{0} {1:N2}mb", Lockit.GetLockit(ADDITIONAL_CONTENT_WINDOW_DESCRIPTION),(sizeInBytes/1024.0/1024.0));
            Setup(title, description, onClick);
        }
    }
}
