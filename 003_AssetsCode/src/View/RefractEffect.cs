/*
 * Animates float properties of this object's material over time. Each serialized curve parameter
 * keeps its own clock, which advances by frame time multiplied by a random time scale. The clock
 * is wrapped into the curve's key range, and the curve's value times a random value scale is
 * written to the shader property named after the parameter's enum entry. Start has to run before
 * Update so the material field is set.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

namespace Assets.Code.View
{
	public class RefractEffect : MonoBehaviour
	{		
		[SerializeField]
		private List <RefractCurveParameter> curveParameters;	
		private Material material;

		private void Start ()
		{
			MeshRenderer mesh = GetComponent<MeshRenderer> ();
			// Clearing the renderer's property block stops block values from overriding the floats
			// later written to the material.
			mesh.SetPropertyBlock (null);
			// Reading renderer.material gives this renderer its own material instance, so the
			// SetFloat calls change only this object.
			material = mesh.material;
		}

		private void Update ()
		{
			// Every parameter is advanced once per frame, in list order, against the same
			// material.
			curveParameters.ForEach (f => f.Update (material, Time.deltaTime));
		}

		[System.Serializable]
		private class Range
		{
			[SerializeField]
			float min = 1f, max = 1f;

			public float Random ()
			{
				return UnityEngine.Random.Range (min, max);
			}
		}

		private enum RefractFloatParameterName
		{
			/// <summary>
			/// Entry names are passed verbatim through ToString() as shader property names, so
			/// renaming an entry changes which property gets written.
			/// </summary>
			_Background,
			_BackgroundScrollX,
			_BackgroundScrollY,
			_BackgroundScaleX,
			_BackgroundScaleY,
			_Refraction,
			_DistortionMap,
			_DistortionScrollX,
			_DistortionScrollY,
			_DistortionScaleX,
			_DistortionScaleY,
			_DistortionPower,
		}

		[System.Serializable]
		private class RefractCurveParameter
		{
			[SerializeField]
			RefractFloatParameterName name;
			[SerializeField]
			AnimationCurve curve;
			[SerializeField]
			Range timeScale;
			[SerializeField]
			Range valueScale;
			[SerializeField]
			bool enabled = true;
			float time, currentTimeScale, currentValueScale;
			bool wasInit;
			
			public void Update (Material material, float dt)
			{
				if (enabled) {
					float startTime = curve.keys [0].time;
					float endTime = curve.keys [curve.keys.Length - 1].time;
					float timeDifference = endTime - startTime;
					// New scales are drawn on the first update, and again whenever the clock is
					// outside the key range at the start of a frame.
					if (time < startTime || time > endTime || !wasInit) {
						currentTimeScale = timeScale.Random ();
						currentValueScale = valueScale.Random ();
						wasInit = true;
					}
	
					// With a time scale of 2 and dt of 0.016, the clock moves 0.032 curve units
					// this frame.
					time += dt * currentTimeScale;
					// Wraps time by whole curve lengths. With keys at 0 and 2, a time of 2.5
					// becomes 0.5. A curve with no length holds time at its only key.
					if (timeDifference <= 0f) {
						time = startTime;
					}
					while (time < startTime) {
						time += timeDifference;
					}
	
					while (time > endTime) {
						time -= timeDifference;
					}
		
					// If the curve gives 0.4 at the current time and the value scale is 2, the
					// property is set to 0.8.
					material.SetFloat (name.ToString (), currentValueScale * curve.Evaluate (time));
				}
			}
		}
	}
}
