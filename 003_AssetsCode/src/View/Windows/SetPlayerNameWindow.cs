/*
 * Collects a player name and keeps the confirm button enabled only while the text length lies
 * within the bounds taken from the change-name message. Every text change re-checks the name and
 * trims text that is too long. A confirm click, or a submit on WebGL, sends the current text
 * through setPlayerName. Setup supplies the bounds; before it runs both are zero.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Model.Messages;
using Dallato;
using UnityEngine;
using RuntimePlatform = UnityEngine.RuntimePlatform;

namespace Assets.Code.View.Windows
{
    public class SetPlayerNameWindow : Window, ISetupable<ChangeNameMessage>
    {
        public event Action<string> setPlayerName;

        [SerializeField] private ButtonInjector confirm;
        [SerializeField] private KeyboardInput input;

        private int minNameLength;
        private int maxNameLength;

        public void Setup(ChangeNameMessage model)
        {
            minNameLength = model.MinNameLength;
            maxNameLength = model.MaxNameLength;
            
            // The default name serves as both the starting text and the placeholder.
            input.Text = input.placeholderText = model.DefaultName;
            input.Revalidate();
            
            VerifyPlayerName();
        }

        #region Lifecycle
		
        protected override void Awake()
        {
            base.Awake();
            
            input.textChanged += VerifyPlayerName;
            input.onSubmit += OnSubmit;
            VerifyPlayerName();

            confirm.clicked += OnConfirmButtonClicked;
        }

        protected override void OnDestroy()
        {
            input.textChanged -= VerifyPlayerName;
            base.OnDestroy();
        }

        #endregion
		
        private void VerifyPlayerName()
        {
            // Trimming runs before the check: with a maximum of 12, a pasted 15-character name
            // becomes its first 12 characters, and confirm is then enabled if 12 is at least the
            // minimum.
            ClampNameIfTooLong();
            confirm.Component.SetEnabled(IsNameCorrect);
        }

        private void OnSubmit(KeyboardInput input)
        {
            VerifyPlayerName();
            // Only on WebGL does submit confirm directly; on other platforms it just re-validates,
            // and the button must be pressed.
            if(Application.platform == RuntimePlatform.WebGLPlayer && IsNameCorrect && setPlayerName != null)
            {
				OnConfirmButtonClicked();
            }
        }
        
        private void OnConfirmButtonClicked()
        {
            // The name is re-checked after defocus, so what is sent is the text the input holds
            // once it has lost focus.
            input.Defocus();
            VerifyPlayerName();
            if(IsNameCorrect && setPlayerName != null)
            {
                setPlayerName(Name);
            }
        }

        private void ClampNameIfTooLong()
        {
            if (IsNameTooLong)
            {
				ClampName();
			}
		}

        private void ClampName()
        {
            // Reached only when the text is longer than maxNameLength, so the substring range is
            // always valid.
            input.Text = input.Text.Substring(0, maxNameLength);
        }

		private bool IsNameTooLong => Name.Length > maxNameLength;
		private bool IsNameTooShort => Name.Length < minNameLength;
		/// <summary>
		/// A null text counts as empty, so the length checks never see null.
		/// </summary>
		private string Name => input.Text ?? "";
		/// <summary>
		/// Both bounds are inclusive: with a minimum of 3 and a maximum of 12, lengths 3 through 12
		/// pass.
		/// </summary>
		private bool IsNameCorrect => !IsNameTooShort && !IsNameTooLong;
	}
}
