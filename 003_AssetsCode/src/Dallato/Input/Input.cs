/*
 * Reads raw device input each time CollectInput is called: touches on mobile platforms, and the
 * left mouse button elsewhere. Per-pointer position, delta and pressed state are kept in fixed
 * arrays indexed by pointer. Each press, drag and release is forwarded to the assigned
 * InputProcessor. When that processor is an InputProcessorQueue the events are only buffered
 * there, and ConsumeInput replays them later. The pointer-less properties all read pointer 0,
 * which is the only slot mouse input fills.
 */
using UnityEngine;
using Dallato.Utils;

namespace Dallato.Input
{
	/// <summary>
	/// Use this class to process input from device.
	/// </summary>
	public class Input : InputCollector
	{
		/// <summary>
		/// Size of every per-pointer array. Touch fingerIds of 20 or more are skipped, and the
		/// GetX-style accessors throw IndexOutOfRangeException for pointers outside 0 to 19.
		/// </summary>
		protected const int MAX_TOUCH_COUNT = 20;

		[SerializeField]
		protected InputProcessor inputProcessor;
		protected bool justTouched;
		protected float currentEventTime;

		protected int[] deltaX = new int[MAX_TOUCH_COUNT];
		protected int[] deltaY = new int[MAX_TOUCH_COUNT];
		protected int[] x = new int[MAX_TOUCH_COUNT];
		protected int[] y = new int[MAX_TOUCH_COUNT];
		protected bool[] isTouched = new bool[MAX_TOUCH_COUNT];
		protected int[] realId = new int[MAX_TOUCH_COUNT];

		/// <summary>
		/// One-shot listeners: TouchDown invokes them once and then clears them, so a listener must
		/// be added again to hear a later press.
		/// </summary>
		public OrderedDelegate OnNextTouch = new OrderedDelegate();

		public Input()
		{
			for (int i = 0; i < realId.Length; i++)
			{
				realId[i] = -1;
			}
		}

		public float CurrentEventTime
		{
			get
			{
				return currentEventTime;
			}
		}

		public int DeltaX
		{
			get
			{
				return GetDeltaX(0);
			}
		}

		public int DeltaY
		{
			get
			{
				return GetDeltaY(0);
			}
		}

		public int GetDeltaX(int pointer)
		{
			return deltaX[pointer];
		}

		public int GetDeltaY(int pointer)
		{
			return deltaY[pointer];
		}

		public InputProcessor InputProcessor
		{
			get
			{
				return inputProcessor;
			}
			set
			{
				inputProcessor = value;
			}
		}

		public bool IsTouched
		{
			get
			{
				return GetIsTouched(0);
			}
		}

		public bool GetIsTouched(int pointer)
		{
			return isTouched[pointer];
		}

		public bool JustTouched
		{
			get
			{
				return justTouched;
			}
		}

		public int X
		{
			get
			{
				return GetX(0);
			}
		}

		public int Y
		{
			get
			{
				return GetY(0);
			}
		}

		public int GetX(int pointer)
		{
			return x[pointer];
		}

		public int GetY(int pointer)
		{
			return y[pointer];
		}

		public override void CollectInput()
		{
			// Time.time is the same for every call within one frame, so all events collected in a
			// frame share this value.
			currentEventTime = Time.time;
			if (Application.isMobilePlatform)
			{
				CollectTouchInput();
			}
			else
			{
				CollectMouseInput();
			}
		}

		public override void ConsumeInput()
		{
			// Only a queue processor holds pending events to drain; any other processor already
			// received each event during CollectInput.
			if (inputProcessor is InputProcessorQueue)
			{
				(inputProcessor as InputProcessorQueue).ConsumeInput();
			}
		}

		public virtual void TouchDown(int screenX, int screenY, int pointer)
		{
			// The processor sees the press before the OnNextTouch listeners run.
			inputProcessor.TouchDown(screenX, screenY, pointer);
			OnNextTouch.Invoke();
			OnNextTouch.ClearListeners();
		}

		public virtual void TouchDragged(int screenX, int screenY, int pointer)
		{
			inputProcessor.TouchDragged(screenX, screenY, pointer);
		}

		public virtual void TouchUp(int screenX, int screenY, int pointer)
		{
			inputProcessor.TouchUp(screenX, screenY, pointer);
		}

		/// <summary>
		/// Deltas come from the position stored on the previous call, whether or not the button is
		/// held, so moving the mouse without pressing still changes them. Example: x[0] was 100 and
		/// the mouse is now at 130, so deltaX[0] is 30; if the button is down, a drag is reported.
		/// On the frame the button goes down, TouchDown fires first, and TouchDragged can follow in
		/// the same frame if the mouse also moved.
		/// </summary>
		private void CollectMouseInput()
		{
			justTouched = UnityEngine.Input.GetMouseButtonDown(0);
			isTouched[0] = UnityEngine.Input.GetMouseButton(0);

			int lastX = x[0];
			int lastY = y[0];

			x[0] = (int)UnityEngine.Input.mousePosition.x;
			y[0] = (int)UnityEngine.Input.mousePosition.y;

			deltaX[0] = x[0] - lastX;
			deltaY[0] = y[0] - lastY;

			if (justTouched)
			{
				TouchDown(X, Y, 0);
			}

			if (IsTouched)
			{
				if (DeltaX != 0 || DeltaY != 0)
				{
					TouchDragged(X, Y, 0);
				}
			}

			if (UnityEngine.Input.GetMouseButtonUp(0))
			{
				TouchUp(X, Y, 0);
			}
		}

		/// <summary>
		/// Every pressed flag is cleared first, so a finger not reported this frame reads as not
		/// touched. An Ended or Canceled touch still has its position and delta stored and sends
		/// TouchUp. A Stationary touch stays pressed but sends no event.
		/// </summary>
		private void CollectTouchInput()
		{
			justTouched = false;

			for (int i = 0; i < MAX_TOUCH_COUNT; i++)
			{
				isTouched[i] = false;
			}

			for (int i = 0, j = UnityEngine.Input.touchCount; i < j; i++)
			{
				Touch t = UnityEngine.Input.GetTouch(i);
				int pointerIndex = t.fingerId;
				if (pointerIndex >= 0 && pointerIndex < MAX_TOUCH_COUNT)
				{
					isTouched[pointerIndex] = t.phase == TouchPhase.Began || t.phase == TouchPhase.Moved || t.phase == TouchPhase.Stationary;
					justTouched = justTouched || t.phase == TouchPhase.Began;
					x[pointerIndex] = (int)t.position.x;
					y[pointerIndex] = (int)t.position.y;
					deltaX[pointerIndex] = (int)t.deltaPosition.x;
					deltaY[pointerIndex] = (int)t.deltaPosition.y;

					switch (t.phase)
					{
						case TouchPhase.Began:
							TouchDown(x[pointerIndex], y[pointerIndex], pointerIndex);
							break;

						case TouchPhase.Moved:
							TouchDragged(x[pointerIndex], y[pointerIndex], pointerIndex);
							break;

						case TouchPhase.Ended:
						case TouchPhase.Canceled:
							TouchUp(x[pointerIndex], y[pointerIndex], pointerIndex);
							break;
					}
				}
			}
		}

		/// <summary>
		/// Cached lazily. A destroyed Unity object compares equal to null, so the search runs again
		/// after the cached Input is destroyed, and it yields null when no Input exists.
		/// </summary>
		private static Input instance;
		public static Input Instance
		{
			get
			{
				if (instance == null)
				{
					instance = FindObjectOfType<Input>();
				}
				return instance;
			}
		}
	}
}
