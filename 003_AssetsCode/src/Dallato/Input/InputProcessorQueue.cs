/*
 * Buffers touch events instead of handling them: each handler stores a pooled TouchInfo record
 * stamped with Time.time and returns false. ConsumeInput later replays the records in arrival
 * order to the wrapped processor, between its BeforeProcessing and AfterProcessing calls, and
 * frees each record back to Pools. Input.ConsumeInput forwards to ConsumeInput here when this
 * queue is its processor.
 */
using System.Collections.Generic;
using UnityEngine;
using Dallato.Utils;

namespace Dallato.Input
{
	public class InputProcessorQueue : InputProcessor
    {
        [SerializeField]
        private InputProcessor processor;
		private float currentEventTime;

        /// <summary>
        /// First in, first out, so the processor sees presses, drags and releases in the order they
        /// were collected.
        /// </summary>
        private readonly Queue<TouchInfo> queue = new Queue<TouchInfo>();

		private enum TouchType
		{
			TOUCH_DOWN = 0,
			TOUCH_UP = 1,
			TOUCH_DRAGGED = 2
		}

		private class TouchInfo
		{
			public TouchType touchType;
			public int x;
			public int y;
			public int pointer;
			public float time;

			/// <summary>
			/// Overwrites every field and returns this, so a recycled record from Pools carries
			/// nothing from its previous use and can be filled in the same expression that obtains
			/// it.
			/// </summary>
			public TouchInfo Init(TouchType touchType, int x, int y, int pointer, float time)
			{
				this.touchType = touchType;
				this.x = x;
				this.y = y;
				this.pointer = pointer;
				this.time = time;
				return this;
			}
		}

        public InputProcessor Processor
        {
            get
            {
                return processor;
            }
            set
            {
                processor = value;
            }
        }

        public void ConsumeInput()
        {
            if (processor != null)
            {
                processor.BeforeProcessing();
            }

            // Records are dequeued and freed even when no processor is set, so events that arrive
            // without a processor are dropped rather than kept.
            while (queue.Count > 0)
            {
                TouchInfo e = queue.Dequeue();
				// Set before dispatch so the processor can read the time of the event it is
				// handling; events from one frame share the same time. After the loop it keeps the
				// time of the last event.
				currentEventTime = e.time;
				if (processor != null)
                {
                    switch (e.touchType)
                    {
                        case TouchType.TOUCH_DOWN:
                            processor.TouchDown(e.x, e.y, e.pointer);
                            break;
                        case TouchType.TOUCH_DRAGGED:
                            processor.TouchDragged(e.x, e.y, e.pointer);
                            break;
                        case TouchType.TOUCH_UP:
                            processor.TouchUp(e.x, e.y, e.pointer);
                            break;
                    }
                }
	        	Pools.Free(e);
            }

			if (processor != null)
			{
            	processor.AfterProcessing();
			}
        }

        /// <summary>
        /// Always returns false, so the caller is never told the event was handled.
        /// </summary>
        public override bool TouchDown(int screenX, int screenY, int pointer)
        {
            lock (this)
            {
				TouchInfo e;
				e = Pools.Obtain<TouchInfo>().Init(TouchType.TOUCH_DOWN, screenX, screenY, pointer, Time.time);
				queue.Enqueue(e);

                return false;
            }
        }

		public override bool TouchUp(int screenX, int screenY, int pointer)
        {
            lock (this)
            {
				TouchInfo e;
				e = Pools.Obtain<TouchInfo>().Init(TouchType.TOUCH_UP, screenX, screenY, pointer, Time.time);
                queue.Enqueue(e);

				return false;
            }
        }

		public override bool TouchDragged(int screenX, int screenY, int pointer)
        {
            lock (this)
            {
				TouchInfo e;
				e = Pools.Obtain<TouchInfo>().Init(TouchType.TOUCH_DRAGGED, screenX, screenY, pointer, Time.time);
                queue.Enqueue(e);

				return false;
            }
        }

		public float CurrentEventTime
		{
			get
			{
				return currentEventTime;
			}
		}
    }
}
