/*
 * Turns live mouse or touch input, or recorded replay events, into queued phase changes. It then
 * dispatches those changes as touch events to EventListener components hit by a camera raycast.
 * CollectInput queues live changes unless a replay is playing. ConsumeInput then adds replay
 * events, refreshes the touch plane, drains the queue, and advances and updates the tracked
 * touches. Queued ids are the raw mouse or finger id plus one, while activeTouches keeps the raw
 * ids.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Dallato.Input
{
	/// <summary>
	/// Handle input from user and broadcast input events.
	/// </summary>
	public class ReplayInput : InputCollector
	{
		#region fields

		/// <summary>
		/// An End counts as a click only if its world-space distance from the start is below this
		/// value. The default, infinity, makes every End a click.
		/// </summary>
		[SerializeField]
		private float maxTouchClickMagnitude = float.PositiveInfinity;

		[SerializeField]
		private Replay replay;

		/// <summary>
		/// Holds one TouchInfo per queued id. GetTouchInfo creates entries on demand, and
		/// InvalidateTouches removes them once they have ended.
		/// </summary>
		private List<TouchInfo> touches = new List<TouchInfo>();
		private List<int> activeTouches = new List<int>();
		private Plane touchPlane = new Plane(Vector3.forward, Vector3.zero);

		private Queue<QueuedTouchPhaseChange> touchPhaseChangeQueue = new Queue<QueuedTouchPhaseChange>();

		/// <summary>
		/// Objects hit by the last Move, shared by all touches. On the next Move, any of them no
		/// longer hit receives onTouchMovedOut.
		/// </summary>
		private GameObject[] previousGameObjectHits = EMPTY_GAME_OBJECT_TABLE;
		private static readonly GameObject[] EMPTY_GAME_OBJECT_TABLE = new GameObject[0];

		#endregion fields

		#region methods

		public override void CollectInput()
		{
			if (replay != null && replay.isReplaying)
			{
				return;
			}

			if (Application.isMobilePlatform)
			{
				UpdateTouchInput();
			}
			else
			{
				UpdateMouseInput();
			}
		}

		/// <summary>
		/// The plane must be current before changes are projected. Invalidation runs after the
		/// queue is drained, so a touch keeps its Begin or End phase while its events are
		/// dispatched.
		/// </summary>
		public override void ConsumeInput()
		{
			if (replay != null && replay.isReplaying)
			{
				UpdateReplayInput();
			}

			UpdateTouchPlane();

			while (touchPhaseChangeQueue.Count > 0)
			{
				ConsumeTouchPhaseChange(touchPhaseChangeQueue.Dequeue());
			}

			InvalidateTouches();
			UpdateTouches();
		}

		private void Awake()
		{
			touchPlane = new Plane(Vector3.forward, Vector3.zero);
			touchPhaseChangeQueue = new Queue<QueuedTouchPhaseChange>();
		}

		/// <summary>
		/// Intersects the camera ray with the touch plane. If the ray misses the plane, for example
		/// when it runs parallel to it, the method returns Vector3.zero.
		/// </summary>
		public Vector3 GetPositionOfScreenPoint(Vector3 screenPosition)
		{
			Ray touchRay = Root.GetInstance().mainCamera.ScreenPointToRay(screenPosition);
			float distance = 0;
			if (touchPlane.Raycast(touchRay, out distance))
			{
				return touchRay.GetPoint(distance);
			}
			return Vector3.zero;
		}

		public Plane GetPlane()
		{
			return touchPlane;
		}

		private void SendTouchEvent(TouchEventType type, TouchInfo ti)
		{
			switch (type)
			{
				case TouchEventType.TouchBegan:
					SendTouchEvent(ti.rawPosition,
						(eh) => eh.onTouchBegan(ti));
					break;
				case TouchEventType.TouchPressed:
					SendTouchEvent(ti.rawPosition,
						(eh) =>
						{
							// Each listener reached subscribes to the touch's updates and captures
							// the touch before onPressed runs, so it captures even when it returns
							// false. Only a true return marks the touch as pressed and stops the
							// pass.
							ti.onUpdate += eh.UpdateTouch;
							eh.capturedTouches.Add(ti);
							if (eh.onPressed(ti))
							{
								eh.pressedTouches.Add(ti);
								return true;
							}
							return false;
						});
					break;
				case TouchEventType.TouchMoved:
					GameObject[] hits = SendTouchEvent(ti.rawPosition,
						(el) => el.onTouchMoved(ti));
					GameObject[] movedOut = previousGameObjectHits.Except(hits).ToArray();
					DoSendTouchEvent(movedOut, (el) => el.onTouchMovedOut(ti));
					previousGameObjectHits = hits;
					break;
				case TouchEventType.TouchClicked:
					// Clicks reach only handlers that captured this touch on press. Other handlers
					// return false, so propagation continues.
					SendTouchEvent(ti.rawPosition,
						(eh) => eh.capturedTouches.Contains(ti) && eh.onClicked(ti));
					break;
				case TouchEventType.TouchEnded:
					SendTouchEvent(ti.rawPosition,
						(eh) => eh.onTouchEnded(ti));
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Runs a capture pass from the end of the array, which is the farthest hit when called
		/// from SendTouchEvent, then a bubble pass from the nearest. A true return stops only the
		/// current pass. Null entries and objects without an EventListener are skipped.
		/// </summary>
		private void DoSendTouchEvent(GameObject[] gameObjectHits, Func<EventListener.Handlers, bool> sender)
		{
			// send an event to all capture listeners (starting from the last one from the list - from the top most object)
			for (int i = gameObjectHits.Length - 1; i >= 0; --i)
			{
				if (gameObjectHits[i] != null)
				{
					EventListener eventListener = gameObjectHits[i].GetComponent<EventListener>();
					if (eventListener != null)
					{
						if (sender(eventListener.capturing))
						{
							break;
						}
					}
				}
			}

			// send an event to all bubble listeners
			for (int i = 0; i < gameObjectHits.Length; ++i)
			{
				if (gameObjectHits[i] != null)
				{
					EventListener eventListener = gameObjectHits[i].GetComponent<EventListener>();
					if (eventListener != null)
					{
						if (sender(eventListener.bubbling))
						{
							break;
						}
					}
				}
			}
		}
		private GameObject[] SendTouchEvent(Vector3 position, Func<EventListener.Handlers, bool> sender)
		{
			// Without a main camera an empty array is returned, so a Move then treats all previous
			// hits as moved out.
			if (Root.GetInstance().mainCamera == null)
			{
				return EMPTY_GAME_OBJECT_TABLE;
			}
			// get objects that were hited by touch
			RaycastHit[] hits = UnityEngine.Physics.RaycastAll(Root.GetInstance().mainCamera.ScreenPointToRay(position), 100);
			// sort them by distance from camera
			Array.Sort(hits, (h0, h1) => h0.distance.CompareTo(h1.distance));
			// get gameObjects from hits
			GameObject[] gameObjectHits = Array.ConvertAll(hits, GetGameObjectFromRaycastHit);
			DoSendTouchEvent(gameObjectHits, sender);
			return gameObjectHits;
		}

		private GameObject GetGameObjectFromRaycastHit(RaycastHit hit)
		{
			return hit.transform.gameObject;
		}

		/// <summary>
		/// An unknown id gets a new Invalid TouchInfo, so an id first seen in a Move or End still
		/// gets an entry.
		/// </summary>
		private TouchInfo GetTouchInfo(int id)
		{
			foreach (TouchInfo ti in touches)
			{
				if (ti.id == id)
				{
					return ti;
				}
			}
			TouchInfo cti = new TouchInfo();
			cti.id = id;
			cti.phase = TouchInfo.Phase.Invalid;
			touches.Add(cti);
			return cti;
		}

		/// <summary>
		/// Begin is promoted to Move, and ended touches are removed. Each touch therefore stays in
		/// Begin or End for a single consume pass.
		/// </summary>
		private void InvalidateTouches()
		{
			// reverse for list does not keep any association to each other after removing element
			// so we cannot use for in for loop
			for (int i = touches.Count - 1; i >= 0; --i)
			{
				TouchInfo ti = touches[i];
				if (ti.phase == TouchInfo.Phase.Begin)
				{
					ti.phase = TouchInfo.Phase.Move;
				}
				if (ti.phase == TouchInfo.Phase.End)
				{
					ti.phase = TouchInfo.Phase.Invalid;
					touches.Remove(ti);
				}
			}
		}

		private void QueueTouchPhaseChange(TouchInfo.Phase phase, int id, Vector3 rawPosition)
		{
			touchPhaseChangeQueue.Enqueue(new QueuedTouchPhaseChange()
			{
				phase = phase,
				id = id,
				rawPosition = rawPosition
			});
		}

		private void UpdateMouseInput()
		{
			// The mouse is pointer 0, queued as touch id 1. While the button is held, a Move is
			// queued every frame, but it is dispatched only if the position changed. On the press
			// frame only Begin is queued; on release, a Move precedes the End.
			int mouseId = 0;
			// make sure there is Move event in case of mousebutton pressed but no movement of mouse
			for(int i = 0; i < activeTouches.Count; ++i)
			{
				QueueTouchPhaseChange(TouchInfo.Phase.Move, mouseId + 1, UnityEngine.Input.mousePosition);
			}
			if (UnityEngine.Input.GetMouseButtonDown(0))
			{
				if (!activeTouches.Contains(mouseId))
				{
					activeTouches.Add(mouseId);
					QueueTouchPhaseChange(TouchInfo.Phase.Begin, mouseId + 1, UnityEngine.Input.mousePosition);
				}
			}
			if (UnityEngine.Input.GetMouseButtonUp(0))
			{
				if (activeTouches.Contains(mouseId))
				{
					QueueTouchPhaseChange(TouchInfo.Phase.End, mouseId + 1, UnityEngine.Input.mousePosition);
					activeTouches.Remove(mouseId);
				}
			}
		}

		private void UpdateTouchInput()
		{
			// A new finger queues Begin and a known finger queues Move. Ended or Canceled also
			// queues End and forgets the finger, so a tap within one frame gives Begin, then End.
			for (int i = 0; i < UnityEngine.Input.touchCount; ++i)
			{
				Touch touch = UnityEngine.Input.GetTouch(i);
				if (activeTouches.Contains(touch.fingerId))
				{
					QueueTouchPhaseChange(TouchInfo.Phase.Move, touch.fingerId + 1, touch.position);
				}
				else
				{
					activeTouches.Add(touch.fingerId);
					QueueTouchPhaseChange(TouchInfo.Phase.Begin, touch.fingerId + 1, touch.position);
				}
				if (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled)
				{
					QueueTouchPhaseChange(TouchInfo.Phase.End, touch.fingerId + 1, touch.position);
					activeTouches.Remove(touch.fingerId);
				}
			}
		}

		private void UpdateReplayInput()
		{
			foreach (var replayEvent in replay.GetTouchEventsForCurrentFrame())
			{
				// Recorded positions are scaled by the ratio of the current screen size to the
				// recorded one. For example, a width recorded at 1080 and played at 2160 turns x
				// 100 into 200. Other event types are ignored.
				var screenWidthScale = UnityEngine.Screen.width / replay.screenWidth;
				var screenHeightScale = UnityEngine.Screen.height / replay.screenHeight;

				var touchInfo = GetTouchInfo(replayEvent.id);
				Vector3 rawPosition = replayEvent.rawPosition;
				rawPosition.x *= screenWidthScale;
				rawPosition.y *= screenHeightScale;

				if (replayEvent.type == TouchInfo.Phase.Begin)
				{
					QueueTouchPhaseChange(TouchInfo.Phase.Begin, touchInfo.id, rawPosition);
				}
				else if (replayEvent.type == TouchInfo.Phase.Move)
				{
					QueueTouchPhaseChange(TouchInfo.Phase.Move, touchInfo.id, rawPosition);
				}
				else if (replayEvent.type == TouchInfo.Phase.End)
				{
					QueueTouchPhaseChange(TouchInfo.Phase.End, touchInfo.id, rawPosition);
				}
			}
		}

		private void UpdateTouches()
		{
			foreach (TouchInfo ti in touches)
			{
				ti.Update();
			}
		}

		/// <summary>
		/// The plane passes through this object's position with its forward axis as the normal, so
		/// moving or rotating the object changes where touches project.
		/// </summary>
		private void UpdateTouchPlane()
		{
			touchPlane = new Plane(transform.TransformDirection(Vector3.forward), transform.position);
		}

		private void ConsumeTouchPhaseChange(QueuedTouchPhaseChange change)
		{
			TouchInfo touch = GetTouchInfo(change.id);
			
			// Record touch events
			if (replay != null && replay.isRecording)
			{
				// Raw screen positions are recorded rather than projected ones, so playback can
				// rescale them.
				replay.RecordTouchEvent(change.phase, change.id, change.rawPosition);
			}

			// This comparison runs before rawPosition is overwritten. A Move with an unchanged raw
			// position updates the touch's state but sends no TouchMoved.
			bool movedEvent = touch.rawPosition != change.rawPosition;
			touch.phase = change.phase;
			touch.rawPosition = change.rawPosition;
			touch.position = GetPositionOfScreenPoint(change.rawPosition);

			// Draw fadeout
			if (replay != null && replay.isReplaying && replay.replayTouchIndicatorPrefab != null)
			{
				var go = Instantiate(replay.replayTouchIndicatorPrefab);
				go.transform.SetParent(transform, false);
				go.GetComponent<Widget>().RevalidateHierarchy();
				go.GetComponent<Widget>().SetWorldPosition(touch.position);
				go.GetComponent<Widget>().RevalidateHierarchy();
				Destroy(go, 1.0f);
			}

			if (change.phase == TouchInfo.Phase.Begin)
			{
				touch.startPosition = touch.position;
				SendTouchEvent(TouchEventType.TouchBegan, touch);
				SendTouchEvent(TouchEventType.TouchPressed, touch);
			}
			else if (change.phase == TouchInfo.Phase.Move && movedEvent)
			{
				SendTouchEvent(TouchEventType.TouchMoved, touch);
			}
			else if (change.phase == TouchInfo.Phase.End)
			{
				// For example, a start of (0,0,0) and an end of (0.3,0.4,0) give 0.5, which is a
				// click when the limit is 1. TouchEnded is sent either way. Update runs here
				// because InvalidateTouches removes ended touches before UpdateTouches reaches
				// them.
				if ((touch.position - touch.startPosition).magnitude < maxTouchClickMagnitude)
				{
					SendTouchEvent(TouchEventType.TouchClicked, touch);
				}
				SendTouchEvent(TouchEventType.TouchEnded, touch);
				touch.Update();
			}
		}

		#endregion methods

		public enum TouchEventType
		{
			TouchBegan, TouchMoved, TouchEnded, TouchPressed, TouchReleased, TouchClicked
		}
		private class QueuedTouchPhaseChange
		{
			public TouchInfo.Phase phase;
			public int id;
			public Vector3 rawPosition;
		}
	}
}
