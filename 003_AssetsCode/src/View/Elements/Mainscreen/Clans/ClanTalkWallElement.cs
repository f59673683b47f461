/*
 * One message on the clan chat wall: it shows the text, the author name with translated role, a
 * timestamp and an avatar, and reports taps on the author. A measure mode, set through
 * SetIsDuringMeasure, limits OnModelChanged to the message text and heights. This lets the element
 * be sized without filling in the author, timer or avatar. Size and WorldSize expose the
 * background extents for the caller's layout.
 */
using System;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Model.Clans;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato;
using Dallato.Input.Events;
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements.Mainscreen.Clans
{
	public class ClanTalkWallElement : SetupableElement<ClanChatWallMessage>
	{
		[SerializeField] private TextContent authorText;
		[SerializeField] private TextContent messageText;
		[SerializeField] private TimerTextContent timer;
		[SerializeField] private AvatarElementInjector avatar;
		[SerializeField] private Widget background;
		[SerializeField] private Widget root;
		[SerializeField] private Widget myWidget;

		private bool isDuringMeasure;
		public void SetIsDuringMeasure(bool isDuringMeasure)
		{
			this.isDuringMeasure = isDuringMeasure;
		}

		private Vector3? initSize;
		
		private Widget messageWidget;

		public event Action<PlayerProfileModel> clicked; 
		/// <summary>
		/// Replaces every existing subscriber with the single given action rather than adding one.
		/// </summary>
		public void SetClickedAction(Action<PlayerProfileModel> action)
		{
			clicked = action;
		}
	
		public Vector3 Size
		{
			get
			{
				// Adds 10 units to the background height, so a background 90 high reports 100.
				return new Vector3(background.Width, background.Height + 10, background.Depth);
			}
		}

		public Vector3 WorldSize
		{
			get
			{
				return background.volume.GetWorldBounds(background.transform).size;
			}
		}
		
		protected override void OnModelChanged()
		{
			if (background != null
			    && !initSize.HasValue)
			{
				// Captured only once, the first time a model arrives with a background assigned.
				initSize = WorldSize;
			}

			if (messageWidget == null)
			{
				messageWidget = messageText.GetComponent<Widget>();
			}
			
			messageText.Text = model.Message;
			messageWidget.Height = messageText.GetComponent<Widget>().Height;
			if (myWidget == null)
			{
				myWidget = GetComponent<Widget>();
			}
			
			// Copies the background height onto this element's own widget so it takes up the
			// message's height.
			if (myWidget != null
			    && background != null)
			{
				myWidget.Height = background.Height;
			}

			if (!isDuringMeasure)
			{
				if (authorText != null 
				    && model.Author != null
				    && model.Author.Name != null)
				{
					// Shown as the author's name followed by the translated role in parentheses.
					authorText.Text = model.Author.Name + " (" + model.AuthorRole.GetTranslation().GetLockit() + ")";
				}
			
				timer.Timestamp = model.MessageTime.Timestamp;
				
				if (avatar != null)
				{
					avatar.Component.Setup(model.Author);
				}
			}
		}
		public void setPlayerProfile(PlayerProfileModel playerProfile)
		{
			if (authorText != null)
			{
				authorText.Text = playerProfile.Name;
			}
		}

		protected void Awake()
		{
			if (authorText != null)
			{
				authorText.gameObject.GetGestureHandlers().tap.Add(OnTap);
			}
			if (avatar != null && avatar.Component.playerActivity != null)
			{
				avatar.Component.playerActivity.gameObject.GetGestureHandlers().tap.Add(ti =>
					{
						// Time since last activity is the seconds elapsed since the activity
						// snapshot plus its SecondsAgo. With now at 160, ReferenceTime 100 and
						// SecondsAgo 30, that gives 90 seconds.
						avatar.Component.hintBubbleElementInjector.Component.SetText(
							Timer.RemainingTimeToString(Timer.TimeFromStart - model.Author.LastActivityModel.ReferenceTime +
							                          model.Author.LastActivityModel.SecondsAgo, false)); 
						// The bubble points right when IsPlayerTalking is set and left otherwise.
						avatar.Component.hintBubbleElementInjector.Component.SetOrientation(
							model.IsPlayerTalking ? HintBubbleStateSwitch.State.RIGHT : HintBubbleStateSwitch.State.LEFT);
						avatar.Component.hintBubbleElementInjector.Component.Show();
						return true;
					});
			}
		}

		private bool OnTap(TapInfo ti)
		{
			if (clicked != null)
			{
				clicked(model.Author);
			}
			return false;
		}
	}
}
