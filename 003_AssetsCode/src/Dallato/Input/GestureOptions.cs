/*
 * Holds per-object gesture settings in serializable groups for tap, fling, scroll, move and mouse
 * scroll, plus a long-press time and a blocked flag. Every public getter reads its own option
 * object through GetValue and passes it the matching option object from MainOptions. MainOptions
 * is the GestureOptions instance owned by the gesture handlers on the Root object. The groups are
 * reached only through read-only properties. The blocked flag is the only setting this class can
 * change, through SetBlocked and ResetBlocked.
 */
using Dallato.Options;
using Dallato.Utils;
using UnityEngine;

namespace Dallato.Input
{
	/// <summary>
	/// Serializable so Unity can store these settings inline on whatever component owns them,
	/// together with the nested groups below.
	/// </summary>
	[System.Serializable]
	public class GestureOptions
	{
		#region SubOptions

		/// <summary>
		/// Tap settings. Like every group here, each getter pairs the local option with the
		/// same-named option on MainOptions.
		/// </summary>
		[System.Serializable]
		public class TapOptions
		{
			[SerializeField]
			private FloatOption tapSquareSize = new FloatOption();
			[SerializeField]
			private BoolOption tapWhenOtherElementBlock = new BoolOption();

			public float TapSquareSize
			{
				get
				{
					// The MainOptions argument is evaluated before GetValue runs, so each read
					// looks up Root and its gesture handlers again, whatever GetValue then
					// returns.
					return tapSquareSize.GetValue(MainOptions.Tap.tapSquareSize);
				}
			}

			public bool TapWhenOtherElementBlock
			{
				get
				{
					return tapWhenOtherElementBlock.GetValue(MainOptions.Tap.tapWhenOtherElementBlock);
				}
			}
		}

		/// <summary>
		/// Fling limits come in min and max pairs of LimitableFloatOption, and their getters return
		/// LimitableFloatParameter values rather than plain floats.
		/// </summary>
		[System.Serializable]
		public class FlingOptions
		{
			[SerializeField]
			private LimitableFloatOption minFlingTime = new LimitableFloatOption();
			[SerializeField]
			private LimitableFloatOption maxFlingTime = new LimitableFloatOption();
			[SerializeField]
			private LimitableFloatOption minFlingDistance = new LimitableFloatOption();
			[SerializeField]
			private LimitableFloatOption maxFlingDistance = new LimitableFloatOption();
			[SerializeField]
			private LimitableFloatOption minFlingLastVelocity = new LimitableFloatOption();
			[SerializeField]
			private LimitableFloatOption maxFlingLastVelocity = new LimitableFloatOption();
			[SerializeField]
			private BoolOption flingWhenOtherElementBlock = new BoolOption();
			
			public LimitableFloatParameter MinFlingTime
			{
				get
				{
					return minFlingTime.GetValue(MainOptions.Fling.minFlingTime);
				}
			}

			public LimitableFloatParameter MaxFlingTime
			{
				get
				{
					return maxFlingTime.GetValue(MainOptions.Fling.maxFlingTime);
				}
			}

			public LimitableFloatParameter MinFlingDistance
			{
				get
				{
					return minFlingDistance.GetValue(MainOptions.Fling.minFlingDistance);
				}
			}

			public LimitableFloatParameter MaxFlingDistance
			{
				get
				{
					return maxFlingDistance.GetValue(MainOptions.Fling.maxFlingDistance);
				}
			}

			public LimitableFloatParameter MinFlingLastVelocity
			{
				get
				{
					return minFlingLastVelocity.GetValue(MainOptions.Fling.minFlingLastVelocity);
				}
			}

			public LimitableFloatParameter MaxFlingLastVelocity
			{
				get
				{
					return maxFlingLastVelocity.GetValue(MainOptions.Fling.maxFlingLastVelocity);
				}
			}

			public bool FlingWhenOtherElementBlock
			{
				get
				{
					return flingWhenOtherElementBlock.GetValue(MainOptions.Fling.flingWhenOtherElementBlock);
				}
			}
		}

		/// <summary>
		/// Scroll settings mix two AnimationCurve options with one limitable time value.
		/// </summary>
		[System.Serializable]
		public class ScrollOptions
		{
			/// <summary>
			/// Like the other groups, these fields are created inline so they are non-null even
			/// when the serializer does not fill them.
			/// </summary>
			[SerializeField]
			private CurveOption smoothCurve = new CurveOption();
			[SerializeField]
			private LimitableFloatOption maxSmoothTime = new LimitableFloatOption();
			[SerializeField]
			private CurveOption smoothDecelerationByVelocity = new CurveOption();

			public AnimationCurve SmoothCurve
			{
				get
				{
					return smoothCurve.GetValue(MainOptions.Scroll.smoothCurve);
				}
			}

			public AnimationCurve SmoothDecelerationByVelocity
			{
				get
				{
					return smoothDecelerationByVelocity.GetValue(MainOptions.Scroll.smoothDecelerationByVelocity);
				}
			}

			public LimitableFloatParameter MaxSmoothTime
			{
				get
				{
					return maxSmoothTime.GetValue(MainOptions.Scroll.maxSmoothTime);
				}
			}
		}

		/// <summary>
		/// Move settings: a combined start distance and separate X and Y start distances, plus two
		/// flags.
		/// </summary>
		[System.Serializable]
		public class MoveOptions
		{
			[SerializeField]
			private BoolOption receiveMoveWhenOutside = new BoolOption();
			[SerializeField]
			private BoolOption blockOtherMove = new BoolOption();
			[SerializeField]
			private LimitableFloatOption distanceToStart = new LimitableFloatOption();
			[SerializeField]
			private LimitableFloatOption distanceToStartX = new LimitableFloatOption();
			[SerializeField]
			private LimitableFloatOption distanceToStartY = new LimitableFloatOption();

			public bool ReceiveMoveWhenOutside
			{
				get
				{
					return receiveMoveWhenOutside.GetValue(MainOptions.Move.receiveMoveWhenOutside);
				}
			}

			public bool BlockOtherMove
			{
				get
				{
					return blockOtherMove.GetValue(MainOptions.Move.blockOtherMove);
				}
			}

			public LimitableFloatParameter DistanceToStart
			{
				get
				{
					return distanceToStart.GetValue(MainOptions.Move.distanceToStart);
				}
			}

			public LimitableFloatParameter DistanceToStartX
			{
				get
				{
					return distanceToStartX.GetValue(MainOptions.Move.distanceToStartX);
				}
			}

			public LimitableFloatParameter DistanceToStartY
			{
				get
				{
					return distanceToStartY.GetValue(MainOptions.Move.distanceToStartY);
				}
			}
		}

		/// <summary>
		/// Mouse-wheel settings: an on/off flag and a float threshold, both read the same way as
		/// the other groups.
		/// </summary>
		[System.Serializable]
		public class MouseScrollOptions
		{
			[SerializeField]
			private BoolOption allowMouseScroll = new BoolOption();
			[SerializeField]
			private FloatOption minimalDelta = new FloatOption();

			public bool AllowMouseScroll
			{
				get
				{
					return allowMouseScroll.GetValue(MainOptions.MouseScroll.allowMouseScroll);
				}
			}

			public float MinimalDelta
			{
				get
				{
					return minimalDelta.GetValue(MainOptions.MouseScroll.minimalDelta);
				}
			}
		}

		#endregion

		#region Fields

		/// <summary>
		/// Group objects are created inline, so the group properties below return them directly
		/// without null checks.
		/// </summary>
		[SerializeField]
		private TapOptions tapOptions = new TapOptions();
		[SerializeField]
		private FlingOptions flingOptions = new FlingOptions();
		[SerializeField]
		private ScrollOptions scrollOptions = new ScrollOptions();
		[SerializeField]
		private MoveOptions moveOptions = new MoveOptions();
		/// <summary>
		/// These two settings sit outside any group; their getters read MainOptions.longPressTime
		/// and MainOptions.isBlocked.
		/// </summary>
		[SerializeField]
		private FloatOption longPressTime = new FloatOption();
		[SerializeField]
		private BoolOption isBlocked = new BoolOption();
		[SerializeField]
		private MouseScrollOptions mouseScroll = new MouseScrollOptions();
		#endregion

		#region Properties

		public TapOptions Tap
		{
			get
			{
				return tapOptions;
			}
		}

		public FlingOptions Fling
		{
			get
			{
				return flingOptions;
			}
		}

		public ScrollOptions Scroll
		{
			get
			{
				return scrollOptions;
			}
		}

		public MoveOptions Move
		{
			get
			{
				return moveOptions;
			}
		}

		public MouseScrollOptions MouseScroll
		{
			get
			{
				return mouseScroll;
			}
		}

		public float LongPressTime
		{
			get
			{
				return longPressTime.GetValue(MainOptions.longPressTime);
			}
		}

		public bool IsBlocked
		{
			get
			{
				return isBlocked.GetValue(MainOptions.isBlocked);
			}
		}

		/// <summary>
		/// Resolves the shared settings on every access: it takes Root's singleton GameObject,
		/// finds the gesture handlers on it through Util.GetGestureHandlers, then returns their
		/// Options. Nothing is cached, so replacing those handlers changes the result on the next
		/// read. When a getter runs on the MainOptions instance itself, it passes its own field as
		/// the argument.
		/// </summary>
		public static GestureOptions MainOptions
		{
			get
			{
				return Util.GetGestureHandlers(Root.GetInstance().gameObject).Options;
			}
		}
		#endregion

		#region IsBlockedControl

		/// <summary>
		/// Shorthand for SetBlocked(OptionSource.Value, blocked).
		/// </summary>
		public void SetBlocked(bool blocked)
		{
			isBlocked.Setup(OptionSource.Value, blocked);
		}

		public void SetBlocked(OptionSource source, bool value)
		{
			isBlocked.Setup(source, value);
		}

		/// <summary>
		/// Calls Reset on the blocked option only; every other setting is left as it is.
		/// </summary>
		public void ResetBlocked()
		{
			isBlocked.Reset();
		}
		#endregion
	}
}
