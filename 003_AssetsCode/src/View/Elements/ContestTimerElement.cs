/*
 * A contest countdown that turns its text into a pulsing warning when little time is left, and at
 * the end slides and fades a set of widgets in from the left. Awake stores each widget's centred
 * and shifted-left placements. Setup schedules the warning and end tasks on Timer, Stop cancels
 * them, and Reset returns the widgets to the left and clears the warning.
 */
using Assets.Code.Utils;
using Dallato;
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements
{
	public class ContestTimerElement : MonoBehaviour
	{
		[SerializeField]
		private TimerTextContent timer;

		[SerializeField]
		private float timeToWarning = 8f;

		[Header("Warning animation")]

		[SerializeField]
		private Color warningColor;

		[SerializeField]
		private float warningPopScale;

		[SerializeField]
		private float warningPopTime;

		[SerializeField]
		private float warningRestTime;

		[Header("End animation")]

		[SerializeField]
		private float endMoveInTime;

		[SerializeField]
		private float endMoveInDistance;

		[SerializeField]
		private float endMoveInTimeBetweenWidgets;

		[SerializeField]
		private AnimationCurve endMoveInDynamic;

		[SerializeField]
		private Widget[] endMoveInWidgets;

		private int warningTimerId;
		private int endContestTimerId;

		private Color normalTextColor;

		private bool isWarningEnabled;

		private void Awake()
		{
			normalTextColor = timer.Color;

			// Saves the final pose as "center", then shifts the widget left by endMoveInDistance
			// and saves that as "left", the start pose of the end animation.
			endMoveInWidgets.ForEach((w) =>
					{
						w.SaveVolume("center");
						w.SetLocalPosition(w.GetLocalPosition() + endMoveInDistance * Vector3.left);
						w.SaveVolume("left");
					}
				);
		}

		private void OnDestroy()
		{
			Stop();
		}

		public void Stop()
		{
			Timer.RemoveTask(warningTimerId);
			Timer.RemoveTask(endContestTimerId);
		}

		public void Reset()
		{
			endMoveInWidgets.ForEach((w) => w.LoadVolume("left"));
			SetWarning(false);
		}

		public void Setup(float timestamp)
		{
			timer.Timestamp = timestamp;
			float leftTime = timestamp - Timer.TimeFromStart;

			// Cancels tasks from an earlier Setup so that repeated calls do not stack.
			Stop();

			if (leftTime < 0f)
			{
				ShowWarning();
				EndContest();
			}
			else
			{
				// The warning test and task delays both use the time left after TimeFromStart.
				if (leftTime < timeToWarning)
				{
					ShowWarning();
				}
				else
				{
					SetWarning(false);
					// Example: timestamp 100, TimeFromStart 70 and timeToWarning 8 give a leftTime
					// of 30, so the warning comes after 22 and the end after 30.
					warningTimerId = Timer.AddTask(ShowWarning, leftTime - timeToWarning);
				}

				endContestTimerId = Timer.AddTask(EndContest, leftTime);
			}
		}

		private void EndContest()
		{
			for (int i = 0; i < endMoveInWidgets.Length; i++)
			{
				endMoveInWidgets[i].LoadVolume("left");
				endMoveInWidgets[i].Color = endMoveInWidgets[i].Color.GetWithAlpha(0f);

				// Position and alpha run as two parallel sequences on the same widget, each
				// delayed by i times endMoveInTimeBetweenWidgets, so the widgets arrive one after
				// another.
				TweenManager.Main.Add
				(
					endMoveInWidgets[i],
					new Tween[]
					{
						new WaitTween(i * endMoveInTimeBetweenWidgets),
						new PositionTween
						(
							TweenPositionMode.DallatoLocal,
							endMoveInWidgets[i].GetSavedLocalPosition("center"),
							endMoveInTime,
							true,
							endMoveInDynamic.Evaluate
						)
					}
				);

				TweenManager.Main.Add
				(
					endMoveInWidgets[i],
					new Tween[]
					{
						new WaitTween(i * endMoveInTimeBetweenWidgets),
						new AlphaTween
						(
							TweenColorMode.DallatoWidget,
							1f,
							endMoveInTime,
							true,
							TweenDynamic.Linear
						)
					}
				);
			}
		}

		private void ShowWarning()
		{
			SetWarning(true);
		}

		private void SetWarning(bool isEnabled)
		{
			// Returning when the value is unchanged avoids queuing another pop sequence while one
			// is already looping.
			if (isWarningEnabled == isEnabled)
			{
				return;
			}

			isWarningEnabled = isEnabled;

			timer.Color = isWarningEnabled
				? warningColor
				: normalTextColor;

			DoSingleWarningPop();
		}

		private void DoSingleWarningPop()
		{
			if (timer != null && isWarningEnabled)
			{
				// DoSingleWarningPop is passed along with a sequence that scales up, scales back
				// and rests. It only queues a new sequence while the warning is on, so once the
				// warning is off, further calls add nothing.
				TweenManager.Main.Add(
						timer.gameObject,
						DoSingleWarningPop,
						new Tween[]
						{
						new ScaleTween(
								TweenScaleMode.Local,
								warningPopScale * Vector3.one,
								warningPopTime,
								true,
								TweenDynamic.SoftExpire
							),
						new ScaleTween(
								TweenScaleMode.Local,
								Vector3.one,
								warningPopTime,
								true,
								TweenDynamic.LinearAccelerate
							),
						new WaitTween(warningRestTime)
						}
					);
			}
		}
	}
}
