/*
 * Keeps a state parameter's target and value as serialized fields and reports an error when the
 * target is absent.
 */
using System;
using System.Collections.Generic;
using Assets.Code.CorrectnessCheckers;
using UnityEngine;

namespace Assets.Code.Utils.StateSwitches.Parameter
{
    /// <summary>
    /// A parameter setting param on target.
    /// </summary>
    [Serializable]
    public abstract class InStateParameter<Object, Param> : InStateParameter
    {
        /// <summary>
        /// The type parameter Object hides UnityEngine.Object inside this class, which is why the
        /// engine type is written out in full below.
        /// </summary>
        [SerializeField] protected Object target;
        [SerializeField] protected Param param;

        protected InStateParameter(Object target, Param param)
        {
            this.target = target;
            this.param = param;
        }

        public Param Value { get { return param; } }

        /// <summary>
        /// A missing target (or a destroyed engine object) is an error.
        /// </summary>
        public override List<CorrectionError> CheckCorrectness()
        {
            var errors = new List<CorrectionError>();
            // The as cast yields null for a target that is not an engine object, such as a plain
            // C# class or a boxed value.
            var engineObject = target as UnityEngine.Object;
            // A destroyed engine object is not a null reference, but Unity's bool operator on it
            // returns false. The is object test first makes sure the cast succeeded, so targets
            // that are not engine objects skip that check.
            if (target == null || (engineObject is object && !engineObject))
            {
                var error = new CorrectionError { ErrorMessage = "target is missing" };
                // The concrete parameter class's name marks where the error comes from.
                error.AddBaseTargets(GetType().Name);
                errors.Add(error);
            }
            return errors;
        }
    }
}
