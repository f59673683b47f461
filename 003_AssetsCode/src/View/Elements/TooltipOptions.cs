/*
 * Serializable tooltip settings in which each option falls back to a shared default set. That set
 * is found on a DefaultTooltipOptions object in the scene and cached in a static field. Each
 * getter passes the matching raw option of the default set into GetValue, so the default has to be
 * reachable only when a value is read. Size animation and blende settings are grouped in nested
 * classes, whose own getters apply the same fallback.
 */
using Assets.Options;
using System;
using UnityEngine;

namespace Assets.Code.View.Elements 
{
	[Serializable]
	public class TooltipOptions
	{
		/// <summary>
		/// SizeFromTop is the only animation type defined.
		/// </summary>
		public enum TooltipAnimationType
		{
			SizeFromTop
		}

		public enum HideOnStartType
		{
			Awake, 
			Start
		}

		/// <summary>
		/// Concrete non-generic subclasses give Unity's serializer a type it can store for these
		/// generic options.
		/// </summary>
		[Serializable]
		private class TooltipAnimationTypeOption : global::Dallato.Options.Option<TooltipOptions.TooltipAnimationType> {}
		[Serializable]
		private class HideOnStartTypeOption : global::Dallato.Options.Option<TooltipOptions.HideOnStartType> {}

		[Serializable]
		public class TooltipSizeAnimationOptions 
		{
			[SerializeField] private global::Dallato.Options.FloatOption showTime;
			[SerializeField] private global::Dallato.Options.FloatOption hideTime;
			[SerializeField] private global::Dallato.Options.Vector3Option visibleSize;
			[SerializeField] private global::Dallato.Options.Vector3Option invisibleSize;
			[SerializeField] private global::Dallato.Options.CurveOption showCurve;
			[SerializeField] private global::Dallato.Options.CurveOption hideCurve;
			
			public float ShowTime
			{
				get { return showTime.GetValue(TooltipOptions.Default.sizeAnimation.showTime); }
			}
			public float HideTime
			{
				get { return hideTime.GetValue(TooltipOptions.Default.sizeAnimation.hideTime); }
			}
			public Vector3 VisibleSize
			{
				get { return visibleSize.GetValue(TooltipOptions.Default.sizeAnimation.visibleSize); }
			}
			public Vector3 InvisibleSize
			{
				get { return invisibleSize.GetValue(TooltipOptions.Default.sizeAnimation.invisibleSize); }
			}
			public AnimationCurve ShowCurve
			{
				get { return showCurve.GetValue(TooltipOptions.Default.sizeAnimation.showCurve); }
			}
			public AnimationCurve HideCurve
			{
				get { return hideCurve.GetValue(TooltipOptions.Default.sizeAnimation.hideCurve); }
			}
		}

		[Serializable]
		public class TooltipBlendeOptions 
        {
			[SerializeField] private global::Dallato.Options.BoolOption generateBlende = new global::Dallato.Options.BoolOption();
			[SerializeField] private global::Dallato.Options.BoolOption colorizeGeneratedBlende = new global::Dallato.Options.BoolOption();
			[SerializeField] private global::Dallato.Options.ColorOption generatedBlendeColor = new global::Dallato.Options.ColorOption();
			[Tooltip("If value = 0, blend will be generated as usual")]
			[SerializeField] private float generatedBlendeCustomPosition = 0;
			
			public bool GenerateBlende
			{
				get { return generateBlende.GetValue(TooltipOptions.Default.Blende.generateBlende); }
			}
			public bool ColorizeGeneratedBlende
			{
				get { return colorizeGeneratedBlende.GetValue(TooltipOptions.Default.Blende.colorizeGeneratedBlende); }
			}
			public Color GeneratedBlendeColor
			{
				get { return generatedBlendeColor.GetValue(TooltipOptions.Default.Blende.generatedBlendeColor); }
			}

			/// <summary>
			/// A plain field with no fallback to the default set, and the only setting here that
			/// can be changed at runtime.
			/// </summary>
			public float GeneratedBlendeCustomPosition
			{
				get { return generatedBlendeCustomPosition;}
				set { generatedBlendeCustomPosition = value; }
			}
		}

		[SerializeField] private TooltipAnimationTypeOption animationType;
		[SerializeField] private TooltipSizeAnimationOptions sizeAnimation;
		[SerializeField] private global::Dallato.Options.FloatOption restTime;
		[SerializeField] private TooltipBlendeOptions blende;
		[SerializeField] private HideOnStartTypeOption hideOnStart;

		private static DefaultTooltipOptions defaultOptions;

		public static TooltipOptions Default
		{
			get
			{
				// Unity's == null also treats a destroyed object as null, so the lookup runs again
				// after the cached default is destroyed. The scene must contain a
				// DefaultTooltipOptions, because Options is read from the result without a check.
				if (defaultOptions == null)
				{
					defaultOptions = GameObject.FindObjectOfType<DefaultTooltipOptions>();
				}
				return defaultOptions.Options;
			}
		}
		public TooltipAnimationType AnimationType
		{
			get { return animationType.GetValue(Default.animationType); }
		}
		/// <summary>
		/// Returned as is; the fallback to the default set happens inside the nested getters.
		/// </summary>
		public TooltipSizeAnimationOptions SizeAnimation
		{
			get { return sizeAnimation; }
		}
		public float RestTime
		{
			get { return restTime.GetValue(Default.restTime); }
		}
		public TooltipBlendeOptions Blende
		{
			get { return blende; }
		}
		public HideOnStartType HideOnStart
		{
			get { return hideOnStart.GetValue(Default.hideOnStart); }
		}
	}
}
