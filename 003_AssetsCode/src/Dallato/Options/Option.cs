/*
 * Serializable option values that either hold their own value, when the source is Value, or defer
 * to a main option or a caller's default. Setup records the source and value it first overwrites
 * so that Reset can restore them. SkipFrameOptimization reads such options, falling back to
 * DefaultOptions, to decide each frame whether to skip work when frames run slow.
 */
using System;
using UnityEngine;

namespace Dallato.Options
{
	[Serializable]
    public class Option<T>
    {
        [SerializeField]
        public OptionSource source;
        [SerializeField]
        public T value;
            
        public OptionSource Source { get { return source; } } 
        
        bool originalValuesSaved = false;
        OptionSource originalSource;
        T originalValue;
        
        /// <summary>
        /// Any source other than Value reads through to mainOption instead of this option's stored
        /// value.
        /// </summary>
        public virtual T GetValue(Option<T> mainOption)
        {
             if (source == OptionSource.Value)
                 return value;
             else
                 return mainOption.GetValue(null);
        }   
        
        public virtual T GetValue(T defaultValue)
        {
             if (source == OptionSource.Value)
                 return value;
             else
                 return defaultValue;
        }   
        
        /// <summary>
        /// Only the first call saves the prior state, so Reset always goes back to the state before
        /// the first Setup. For example, starting from Inherited/false, Setup(Value,true), then
        /// Setup(Value,false), then Reset gives Inherited/false.
        /// </summary>
        public void Setup(OptionSource source, T value)
        {
            if (!originalValuesSaved)
            {
                originalSource = this.source;
                originalValue = this.value;

                originalValuesSaved = true;
            }
            
            this.source = source;
            this.value = value;
        }
        
        public void Reset()
        {
            if (originalValuesSaved)
            {
                Setup(originalSource, originalValue);
            }   
        }   
        
        /// <summary>
        /// Copies source and value but leaves the state saved for Reset unchanged.
        /// </summary>
        public void CopyFrom(Option<T> src)
        {
            source = src.source;
            value = src.value;
        }   
        
        public override bool Equals(object obj)   
        {   
            if (!(obj is Option<T>))
                return false;
                
            Option<T> opt = obj as Option<T>;
            return opt.source == source && object.Equals(opt.value, value);
        }   
        
        public override int GetHashCode()
        {
            // Matches Equals by combining source and value; a null value adds 0.
            return source.GetHashCode() + (value != null ? 7 * value.GetHashCode() : 0);
        }   
    }   
    
    [Serializable]
    public abstract class SkipFrameOptimization
    {
        [SerializeField]
        BoolOption enabled = new BoolOption();
        [SerializeField]
        FloatOption level = new FloatOption();
        [SerializeField]
        FloatOption targetFPS = new FloatOption();
        [SerializeField]
        FloatOption cycleTime = new FloatOption();

        /// <summary>
        /// Per-cycle counters, zeroed each time the accumulated time passes CycleTime.
        /// </summary>
        int skipedFrames = 0;
        int processedFrames = 0;
        float optimizeCycleTime = 0f;

        protected abstract SkipFrameOptimization DefaultOptions { get; }        

        public bool Enabled { get { return enabled.GetValue(DefaultOptions.enabled); } }
        public float Level { get { return level.GetValue(DefaultOptions.level); } }
        public float TargetFPS { get { return targetFPS.GetValue(DefaultOptions.targetFPS); } }
        public float CycleTime { get { return cycleTime.GetValue(DefaultOptions.cycleTime); } }

        /// <summary>
        /// Returns true when this frame should be skipped: the frame took longer than 1/TargetFPS
        /// and the skipped share, counting this frame, stays at or below Level. When disabled it
        /// returns false and leaves the counters alone.
        /// </summary>
        public bool Process()
        {
            if (!Enabled)
                return false;
    
            var dt = Time.deltaTime;
            var skip = false;
            var fpsCondition = dt > 1 / TargetFPS;
            // With Level 0.5, 1 skipped and 2 processed give 2/4 = 0.5, so the frame is skipped.
            // Next, 2 skipped and 2 processed give 3/5 = 0.6, so that frame is processed.
            var skipCondition = (float)(skipedFrames + 1) / (float)(skipedFrames + 1 + processedFrames) <= Level;
            if (fpsCondition && skipCondition)
            {
                skip = true;        
                skipedFrames++;
            }   
            else
            {
                processedFrames++; 
            }   
                

            // The ratio is measured per cycle: once the summed frame times exceed CycleTime, all
            // counters start over.
            optimizeCycleTime += dt;
            if (optimizeCycleTime > CycleTime)
            {
                optimizeCycleTime = 0f;
                skipedFrames = 0;
                processedFrames = 0; 
            }           
            
            return skip;                           
        }   

    }   
    
    /// <summary>
    /// Closed non-generic subclasses give each value type its own serializable class for fields
    /// such as filterTouch.
    /// </summary>
    [Serializable]
    public class FloatOption : Option<float> {}         
    
    [Serializable]
    public class LimitableFloatOption : Option<LimitableFloatParameter> {}
    
    [Serializable]
    public class IntOption : Option<int> {}         
    
    [Serializable]
    public class BoolOption : Option<bool> {}

    [Serializable]
    public class CurveOption : Option<AnimationCurve> {}
    
    [Serializable]
    public class Vector2Option : Option<Vector2> {}

    [Serializable]
    public class Vector3Option : Option<Vector3> {}     
    
    [Serializable]
    public class StringOption : Option<string> {}           
    
    [Serializable]
    public class FontOption : Option<Font> {}           
    
    [Serializable]
    public class ColorOption : Option<Color> {}             

    [Serializable]
    public class ColliderOption : Option<Collider> {}   
}   
