/*
 * Per-scroll behaviour settings grouped into out-of-bounds, flick anchor, limit anchor, frame-skip
 * and mouse-wheel sections, each exposed through a read-only property. Every setting is stored in
 * a FloatOption, BoolOption or CurveOption wrapper. Each getter passes the wrapper's GetValue the
 * matching wrapper from the options held by the scene's DefaultAdvancedScrollBehaviourOptions.
 * That object is found lazily and kept in a static field shared by all instances.
 */
using System;
using UnityEngine;
using Assets.Code.Utils;
using Dallato.Options;

namespace Dallato.Scrolls
{
	[Serializable]
	public class AdvancedScrollBehaviourOptions
	{
		/// <summary>
		/// Frame-skip settings whose DefaultOptions points at the default object's
		/// SkipFrameOptimization, paralleling how the wrappers below are handed their defaults.
		/// </summary>
		[Serializable]
		private class CustomSkipFrameOptimization : SkipFrameOptimization
		{
			protected override SkipFrameOptimization DefaultOptions
			{
				get
				{
					return AdvancedScrollBehaviourOptions.DefaultOptions.Options.SkipFrameOptimization;
				}
			}
		}
		
		[SerializeField] private OutOfBoundsOptions outOfBoundsOptions;
		[SerializeField] private AnchorOptions anchorOptions; 
		[SerializeField] private LimitAnchorOptions limitAnchorOptions;
		[SerializeField] private CustomSkipFrameOptimization skipFrameOptimization = new CustomSkipFrameOptimization();
		[SerializeField] private MouseScrollOptions mouseScroll;
		
		/// <summary>
		/// One cache for every options instance and every scroll in the process.
		/// </summary>
		private static DefaultAdvancedScrollBehaviourOptions defaultOptions;

		[Serializable]
		public class OutOfBoundsOptions 
		{
			[SerializeField] private BoolOption allow = new BoolOption();
			[SerializeField] private CurveOption stretchFactorCurve = new CurveOption();
			[SerializeField] private FloatOption constantStretchFactorDistance = new FloatOption();
			[SerializeField] private FloatOption anchorTime = new FloatOption();
			[SerializeField] private CurveOption anchorDynamic = new CurveOption();

			/// <summary>
			/// Lets a drag go past the limits with rubber-band resistance instead of being clamped.
			/// </summary>
			public bool Allow
			{
				get
				{
					return allow.GetValue(DefaultOptions.Options.OutOfBounds.allow);
				}
			}

			/// <summary>
			/// Sampled with the overshoot clamped to 0..1; the result multiplies the drag step.
			/// </summary>
			public AnimationCurve StretchFactorCurve
			{
				get
				{
					return stretchFactorCurve.GetValue(DefaultOptions.Options.OutOfBounds.stretchFactorCurve);
				}
			}
		
			public float ConstantStretchFactorDistance
			{
				get
				{
					return constantStretchFactorDistance.GetValue(DefaultOptions.Options.OutOfBounds.constantStretchFactorDistance);
				}
			}
			
			/// <summary>
			/// Duration and curve of the glide back into bounds after an overshooting drag is
			/// released.
			/// </summary>
			public float AnchorTime
			{
				get
				{
					return anchorTime.GetValue(DefaultOptions.Options.OutOfBounds.anchorTime);
				}
			}

			public AnimationCurve AnchorDynamic
			{
				get
				{
					return anchorDynamic.GetValue(DefaultOptions.Options.OutOfBounds.anchorDynamic);
				}
			}
		}
		
		[Serializable]
		public class AnchorOptions
		{
			[SerializeField] private FloatOption velocityFactor = new FloatOption();
			[SerializeField] private FloatOption decelaration = new FloatOption();
			[SerializeField] private CurveOption anchorDynamic = new CurveOption();

			/// <summary>
			/// Scales the release velocity computed from the last drag step.
			/// </summary>
			public float VelocityFactor
			{
				get
				{
					return velocityFactor.GetValue(DefaultOptions.Options.anchorOptions.velocityFactor);
				}
			}
			
			/// <summary>
			/// Divides the release speed to give a flick's glide time, so larger values give
			/// shorter glides.
			/// </summary>
			public float Deceleration
			{
				get
				{
					return decelaration.GetValue(DefaultOptions.Options.anchorOptions.decelaration);
				}
			}

			/// <summary>
			/// Curve for flicks and for non-immediate MoveToPosition calls.
			/// </summary>
			public AnimationCurve AnchorDynamic
			{
				get
				{
					return anchorDynamic.GetValue(DefaultOptions.Options.anchorOptions.anchorDynamic);
				}
			}
		}
		
		[Serializable]
		public class LimitAnchorOptions
		{
			/// <summary>
			/// When a constrained glide would take less than this, AdvancedScroll switches to the
			/// fixed velocity and curve below.
			/// </summary>
			[SerializeField] private FloatOption maxTimeToRecognise = new FloatOption();
			[SerializeField] private FloatOption velocity = new FloatOption();
			[SerializeField] private CurveOption anchorDynamic = new CurveOption();

			public float Velocity
			{
				get
				{
					return velocity.GetValue(DefaultOptions.Options.limitAnchorOptions.velocity);
				}
			}
			
			public AnimationCurve AnchorDynamic
			{
				get
				{
					return anchorDynamic.GetValue(DefaultOptions.Options.limitAnchorOptions.anchorDynamic);
				}
			}


			public float MaxTimeToRecognise
			{
				get
				{
					return maxTimeToRecognise.GetValue(DefaultOptions.Options.limitAnchorOptions.maxTimeToRecognise);
				}
			}
		}
		
		[Serializable]
		public class MouseScrollOptions
		{
			/// <summary>
			/// Converts a wheel delta into a Position step on y, or on x when y scrolling is off.
			/// </summary>
			[SerializeField] private FloatOption moveFactor = new FloatOption();
			/// <summary>
			/// When set, a glide of anchorTime along anchorDynamic runs once timeToReleaseScroll
			/// seconds pass without a wheel tick.
			/// </summary>
			[SerializeField] private BoolOption anchor = new BoolOption();
			[SerializeField] private FloatOption timeToReleaseScroll = new FloatOption();
			[SerializeField] private FloatOption anchorTime = new FloatOption();
			[SerializeField] private CurveOption anchorDynamic = new CurveOption();

			public float MoveFactor
			{
				get
				{
					return moveFactor.GetValue(DefaultOptions.Options.MouseScroll.moveFactor);
				}
			}
			
			public bool Anchor
			{
				get
				{
					return anchor.GetValue(DefaultOptions.Options.MouseScroll.anchor);
				}
			}
			
			public float TimeToReleaseScroll
			{
				get
				{
					return timeToReleaseScroll.GetValue(DefaultOptions.Options.MouseScroll.timeToReleaseScroll);
				}
			}
			
			public float AnchorTime
			{
				get
				{
					return anchorTime.GetValue(DefaultOptions.Options.MouseScroll.anchorTime);
				}
			}

			public AnimationCurve AnchorDynamic
			{
				get
				{
					return anchorDynamic.GetValue(DefaultOptions.Options.MouseScroll.anchorDynamic);
				}
			}
		}
		
		
		public OutOfBoundsOptions OutOfBounds
		{
			get
			{
				return outOfBoundsOptions;
			}
		}

		public AnchorOptions Anchor
		{
			get
			{
				return anchorOptions;
			}
		}

		public LimitAnchorOptions LimitAnchor
		{
			get
			{
				return limitAnchorOptions;
			}
		}
		
		public SkipFrameOptimization SkipFrameOptimization
		{
			get
			{
				return skipFrameOptimization;
			}
		}
		
		public MouseScrollOptions MouseScroll
		{
			get
			{
				return mouseScroll;
			}
		}
		
		/// <summary>
		/// FindObjectOfType runs on first use and again whenever the cache compares equal to null,
		/// which for a Unity object includes after it has been destroyed. The result is null when
		/// no such object is in the scene.
		/// </summary>
		private static DefaultAdvancedScrollBehaviourOptions DefaultOptions
		{
			get
			{
				if (defaultOptions == null)
				{
					defaultOptions = UnityEngine.Object.FindObjectOfType<DefaultAdvancedScrollBehaviourOptions>();
				}
				return defaultOptions;
			}
		}
	}
}
