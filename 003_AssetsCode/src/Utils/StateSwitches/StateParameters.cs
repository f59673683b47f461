/*
 * Keeps, for one state value of type S, Unity-serialized arrays of parameter objects, each aimed
 * at one kind of property: visibility, colors, pivots, sizes, sprites, shaders, transforms,
 * animator values, texts, text alignment and widget anchors. BeginApply, LerpApply(ratio) and
 * EndApply form the three phases of applying these parameters, and each passes its call to every
 * element of every array in one fixed order that starts with the text alignment arrays.
 * GetDefaultParameters builds a separate instance from copies that the parameters return from
 * GetBaseCurrentValueCopy. AddUnique and Remove merge in or subtract another instance's arrays
 * using element equality. CheckCorrectness gathers each element's errors, tagged with an array
 * label and a one-based position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.CorrectnessCheckers;
using Assets.Code.Utils.StateSwitches.Parameter;
using UnityEngine;

namespace Assets.Code.Utils.StateSwitches
{
    /// <summary>
    /// Marked Serializable so Unity can store it inside serialized components or assets. It
    /// declares no constructor, so a new instance starts with every parameter array empty, taken
    /// from the field initializers.
    /// </summary>
    [Serializable]
    public class StateParameters<S>
    {
        /// <summary>
        /// Serialized but hidden in the Inspector. No code in this class assigns it, and Name
        /// exposes it read-only.
        /// </summary>
        [SerializeField, HideInInspector] private string name;
        /// <summary>
        /// The state value these parameters belong to. It is the only field here with a public
        /// setter, through State.
        /// </summary>
        [SerializeField] private S state;
        /// <summary>
        /// Exposed read-only through Options and not read by any method in this class.
        /// </summary>
        [SerializeField] private TransitionOptions options;

        /// <summary>
        /// Each parameter array starts as an empty array, not null. That lets the foreach loops and
        /// the Length reads in Copy, AddUnique, Remove and CheckCorrectness run on a freshly built
        /// instance, such as the one GetDefaultParameters creates.
        /// </summary>
        [SerializeField, InOutParameter(typeof(GameObjectVisibilityParameter))]
        private GameObjectVisibilityParameter[] gameObjectVisbibilities = new GameObjectVisibilityParameter[0];

        [SerializeField, InOutParameter(typeof(GameObjectVisibilityParameter))]
        private ColorableContentColorParameter[] colorableContentColors = new ColorableContentColorParameter[0];

        [SerializeField, InOutParameter(typeof(GameObjectVisibilityParameter))]
        private WidgetColorParameter[] widgetColors = new WidgetColorParameter[0];

        [SerializeField, InOutParameter(typeof(WidgetPivotParameter))]
        private WidgetPivotParameter[] pivots = new WidgetPivotParameter[0];

        [SerializeField, InOutParameter(typeof(WidgetSizeParameter))]
        private WidgetSizeParameter[] sizes = new WidgetSizeParameter[0];

        [SerializeField, InOutParameter(typeof(SpriteParameter))]
        private SpriteParameter[] sprites = new SpriteParameter[0];

        [SerializeField, InOutParameter(typeof(ShaderParameter))]
        private ShaderParameter[] shaders = new ShaderParameter[0];

        [SerializeField, InOutParameter(typeof(TransformLocalPositionParameter))]
        private TransformLocalPositionParameter[] positions = new TransformLocalPositionParameter[0];

        [SerializeField, InOutParameter(typeof(TransformDallatoLocalPositionParameter))]
        private TransformDallatoLocalPositionParameter[] dallatoPositions = new TransformDallatoLocalPositionParameter[0];

        [SerializeField, InOutParameter(typeof(TransformLocalScaleParameter))]
        private TransformLocalScaleParameter[] scales = new TransformLocalScaleParameter[0];

        [SerializeField, InOutParameter(typeof(TransformLocalRotationParameter))]
        private TransformLocalRotationParameter[] rotations = new TransformLocalRotationParameter[0];

        [SerializeField, InOutParameter(typeof(AnimatorTriggerParameter))]
        private AnimatorTriggerParameter[] animatorTriggers = new AnimatorTriggerParameter[0];

        [SerializeField, InOutParameter(typeof(AnimatorBoolParameter))]
        private AnimatorBoolParameter[] animatorBools = new AnimatorBoolParameter[0];

        [SerializeField, InOutParameter(typeof(TextParameter))]
        private TextParameter[] texts = new TextParameter[0];

        [SerializeField, InOutParameter(typeof(TextHorizontalAlignParameter))]
        private TextHorizontalAlignParameter[] textHorizontalAlign = new TextHorizontalAlignParameter[0];

        [SerializeField, InOutParameter(typeof(TextVerticalAlignParameter))]
        private TextVerticalAlignParameter[] textVerticalAlign = new TextVerticalAlignParameter[0];

        [SerializeField, InOutParameter(typeof(AnchoredWidgetAnchorTargetParameter))]
        private AnchoredWidgetAnchorTargetParameter[] anchoredWidgetAnchorTarget =
            new AnchoredWidgetAnchorTargetParameter[0];

        [SerializeField, InOutParameter(typeof(AnchoredWidgetAnchorRelativeParameter))]
        private AnchoredWidgetAnchorRelativeParameter[] anchoredWidgetAnchorRelative =
            new AnchoredWidgetAnchorRelativeParameter[0];

        [SerializeField, InOutParameter(typeof(FixedWidgetSizeParameter))]
        private FixedWidgetSizeParameter[] fixedWidgetSize = new FixedWidgetSizeParameter[0];

        public string Name
        {
            get { return name; }
        }

        public S State
        {
            get { return state; }
            set { state = value; }
        }

        public TransitionOptions Options
        {
            get { return options; }
        }

        /// <summary>
        /// Returns true when at least one text parameter's Value equals the given lockit, and false
        /// when texts is empty or nothing matches. It is virtual, so a derived class can change the
        /// test.
        /// </summary>
        public virtual bool HasLockit(string lockit)
        {
            return texts.Any(t => t.Value == lockit);
        }

        /// <summary>
        /// Calls BeginApply on each element of each array, in the order below. An empty array adds
        /// nothing. If two parameters write the same property of the same object, the one called
        /// later leaves its value.
        /// </summary>
        public void BeginApply()
        {
            foreach (var parameter in textHorizontalAlign)
            {
                parameter.BeginApply();
            }

            foreach (var parameter in textVerticalAlign)
            {
                parameter.BeginApply();
            }

            foreach (var parameter in gameObjectVisbibilities)
            {
                parameter.BeginApply();
            }

            foreach (var parameter in colorableContentColors)
            {
                parameter.BeginApply();
            }

            foreach (var parameter in widgetColors)
            {
                parameter.BeginApply();
            }

            foreach (var parameter in pivots)
            {
                parameter.BeginApply();
            }

            foreach (var parameter in sizes)
            {
                parameter.BeginApply();
            }

            foreach (var parameter in sprites)
            {
                parameter.BeginApply();
            }

            foreach (var parameter in shaders)
            {
                parameter.BeginApply();
            }

            foreach (var parameter in positions)
            {
                parameter.BeginApply();
            }

            foreach (var parameter in dallatoPositions)
            {
                parameter.BeginApply();
            }

            foreach (var parameter in scales)
            {
                parameter.BeginApply();
            }

            foreach (var parameter in rotations)
            {
                parameter.BeginApply();
            }

            foreach (var parameter in animatorTriggers)
            {
                parameter.BeginApply();
            }

            foreach (var parameter in animatorBools)
            {
                parameter.BeginApply();
            }

            foreach (var parameter in texts)
            {
                parameter.BeginApply();
            }

            foreach (var parameter in anchoredWidgetAnchorTarget)
            {
                parameter.BeginApply();
            }

            foreach (var parameter in anchoredWidgetAnchorRelative)
            {
                parameter.BeginApply();
            }

            foreach (var parameter in fixedWidgetSize)
            {
                parameter.BeginApply();
            }
        }

        /// <summary>
        /// Passes ratio unchanged to each element, in the same order as BeginApply. This method
        /// does no clamping or range check, so how a ratio outside the usual 0 to 1 span behaves
        /// depends on each parameter class.
        /// </summary>
        public void LerpApply(float ratio)
        {
            foreach (var parameter in textHorizontalAlign)
            {
                parameter.LerpApply(ratio);
            }

            foreach (var parameter in textVerticalAlign)
            {
                parameter.LerpApply(ratio);
            }

            foreach (var parameter in gameObjectVisbibilities)
            {
                parameter.LerpApply(ratio);
            }

            foreach (var parameter in colorableContentColors)
            {
                parameter.LerpApply(ratio);
            }

            foreach (var parameter in widgetColors)
            {
                parameter.LerpApply(ratio);
            }

            foreach (var parameter in pivots)
            {
                parameter.LerpApply(ratio);
            }

            foreach (var parameter in sizes)
            {
                parameter.LerpApply(ratio);
            }

            foreach (var parameter in sprites)
            {
                parameter.LerpApply(ratio);
            }

            foreach (var parameter in shaders)
            {
                parameter.LerpApply(ratio);
            }

            foreach (var parameter in positions)
            {
                parameter.LerpApply(ratio);
            }

            foreach (var parameter in dallatoPositions)
            {
                parameter.LerpApply(ratio);
            }

            foreach (var parameter in scales)
            {
                parameter.LerpApply(ratio);
            }

            foreach (var parameter in rotations)
            {
                parameter.LerpApply(ratio);
            }

            foreach (var parameter in animatorTriggers)
            {
                parameter.LerpApply(ratio);
            }

            foreach (var parameter in animatorBools)
            {
                parameter.LerpApply(ratio);
            }

            foreach (var parameter in texts)
            {
                parameter.LerpApply(ratio);
            }

            foreach (var parameter in anchoredWidgetAnchorTarget)
            {
                parameter.LerpApply(ratio);
            }

            foreach (var parameter in anchoredWidgetAnchorRelative)
            {
                parameter.LerpApply(ratio);
            }

            foreach (var parameter in fixedWidgetSize)
            {
                parameter.LerpApply(ratio);
            }
        }

        /// <summary>
        /// Ends the phase by calling EndApply on each element, in the same array order as
        /// BeginApply and LerpApply.
        /// </summary>
        public void EndApply()
        {
            foreach (var parameter in textHorizontalAlign)
            {
                parameter.EndApply();
            }

            foreach (var parameter in textVerticalAlign)
            {
                parameter.EndApply();
            }

            foreach (var parameter in gameObjectVisbibilities)
            {
                parameter.EndApply();
            }

            foreach (var parameter in colorableContentColors)
            {
                parameter.EndApply();
            }

            foreach (var parameter in widgetColors)
            {
                parameter.EndApply();
            }

            foreach (var parameter in pivots)
            {
                parameter.EndApply();
            }

            foreach (var parameter in sizes)
            {
                parameter.EndApply();
            }

            foreach (var parameter in sprites)
            {
                parameter.EndApply();
            }

            foreach (var parameter in shaders)
            {
                parameter.EndApply();
            }

            foreach (var parameter in positions)
            {
                parameter.EndApply();
            }

            foreach (var parameter in dallatoPositions)
            {
                parameter.EndApply();
            }

            foreach (var parameter in scales)
            {
                parameter.EndApply();
            }

            foreach (var parameter in rotations)
            {
                parameter.EndApply();
            }

            foreach (var parameter in animatorTriggers)
            {
                parameter.EndApply();
            }

            foreach (var parameter in animatorBools)
            {
                parameter.EndApply();
            }

            foreach (var parameter in texts)
            {
                parameter.EndApply();
            }

            foreach (var parameter in anchoredWidgetAnchorTarget)
            {
                parameter.EndApply();
            }

            foreach (var parameter in anchoredWidgetAnchorRelative)
            {
                parameter.EndApply();
            }

            foreach (var parameter in fixedWidgetSize)
            {
                parameter.EndApply();
            }
        }

        /// <summary>
        /// Builds a new instance whose arrays hold copies of this instance's parameters, made by
        /// Copy. Name, state and options on the result stay at their default values, because only
        /// the arrays passed to Copy are filled.
        /// </summary>
        public StateParameters<S> GetDefaultParameters()
        {
            // The new instance's arrays are the empty initializers. So for any non-empty source
            // array, Copy's length check triggers a resize.
            var parametersDefauts = new StateParameters<S>();

            Copy(ref textHorizontalAlign, ref parametersDefauts.textHorizontalAlign);
            Copy(ref textVerticalAlign, ref parametersDefauts.textVerticalAlign);
            Copy(ref gameObjectVisbibilities, ref parametersDefauts.gameObjectVisbibilities);
            Copy(ref colorableContentColors, ref parametersDefauts.colorableContentColors);
            Copy(ref widgetColors, ref parametersDefauts.widgetColors);
            Copy(ref pivots, ref parametersDefauts.pivots);
            Copy(ref sizes, ref parametersDefauts.sizes);
            Copy(ref sprites, ref parametersDefauts.sprites);
            Copy(ref shaders, ref parametersDefauts.shaders);
            Copy(ref positions, ref parametersDefauts.positions);
            Copy(ref dallatoPositions, ref parametersDefauts.dallatoPositions);
            Copy(ref scales, ref parametersDefauts.scales);
            Copy(ref rotations, ref parametersDefauts.rotations);
            Copy(ref animatorBools, ref parametersDefauts.animatorBools);
            Copy(ref texts, ref parametersDefauts.texts);
            Copy(ref anchoredWidgetAnchorTarget, ref parametersDefauts.anchoredWidgetAnchorTarget);
            Copy(ref anchoredWidgetAnchorRelative, ref parametersDefauts.anchoredWidgetAnchorRelative);
            Copy(ref fixedWidgetSize, ref parametersDefauts.fixedWidgetSize);

            return parametersDefauts;
        }

        /// <summary>
        /// Fills destination with one copy per source element, at the same index. Source is only
        /// read; it is passed by ref but never reassigned.
        /// </summary>
        private void Copy<T>(ref T[] source, ref T[] destination) where T : InStateParameter
        {
            // Array.Resize replaces the array, and the ref parameter is what carries the new array
            // back into the other instance's field. For example, source length 3 against the empty
            // initializer gives a new destination of length 3.
            if (source.Length != destination.Length)
            {
                Array.Resize(ref destination, source.Length);
            }

            // Walks indices from last to first, overwriting every slot, so no slot keeps an old
            // value. With source length 3, slots 2, 1 and 0 are written in turn. The cast throws
            // InvalidCastException if a copy is not a T.
            for (int i = source.Length - 1; i >= 0; i--)
            {
                destination[i] = (T) source[i].GetBaseCurrentValueCopy();
            }
        }

        /// <summary>
        /// Adds to each of this instance's arrays the elements of the matching array in parameters
        /// that are not already there. The other instance is only read.
        /// </summary>
        public void AddUnique(StateParameters<S> parameters)
        {
            AddUnique(parameters.textHorizontalAlign, ref textHorizontalAlign);
            AddUnique(parameters.textVerticalAlign, ref textVerticalAlign);
            AddUnique(parameters.gameObjectVisbibilities, ref gameObjectVisbibilities);
            AddUnique(parameters.colorableContentColors, ref colorableContentColors);
            AddUnique(parameters.widgetColors, ref widgetColors);
            AddUnique(parameters.pivots, ref pivots);
            AddUnique(parameters.sizes, ref sizes);
            AddUnique(parameters.sprites, ref sprites);
            AddUnique(parameters.shaders, ref shaders);
            AddUnique(parameters.positions, ref positions);
            AddUnique(parameters.dallatoPositions, ref dallatoPositions);
            AddUnique(parameters.scales, ref scales);
            AddUnique(parameters.rotations, ref rotations);
            AddUnique(parameters.animatorTriggers, ref animatorTriggers);
            AddUnique(parameters.animatorBools, ref animatorBools);
            AddUnique(parameters.texts, ref texts);
            AddUnique(parameters.anchoredWidgetAnchorTarget, ref anchoredWidgetAnchorTarget);
            AddUnique(parameters.anchoredWidgetAnchorRelative, ref anchoredWidgetAnchorRelative);
            AddUnique(parameters.fixedWidgetSize, ref fixedWidgetSize);
        }

        /// <summary>
        /// Keeps destination's existing order and contents, including any duplicates already in it,
        /// and appends new elements after them in source order.
        /// </summary>
        private void AddUnique<T>(T[] source, ref T[] destination)
        {
            List<T> list = destination.ToList();

            // Except compares elements with their default equality and yields each remaining
            // element only once. For example, destination [a, b] and source [b, c, c] give [a, b,
            // c]. An empty source leaves the contents unchanged, but destination still becomes a
            // new array.
            list.AddRange(source.Except(destination));

            destination = list.ToArray();
        }

        /// <summary>
        /// Removes from each of this instance's arrays every element equal to one in the matching
        /// array of parameters. The argument instance is not changed.
        /// </summary>
        public void Remove(StateParameters<S> parameters)
        {
            Remove(ref textHorizontalAlign, parameters.textHorizontalAlign);
            Remove(ref textVerticalAlign, parameters.textVerticalAlign);
            Remove(ref gameObjectVisbibilities, parameters.gameObjectVisbibilities);
            Remove(ref colorableContentColors, parameters.colorableContentColors);
            Remove(ref widgetColors, parameters.widgetColors);
            Remove(ref pivots, parameters.pivots);
            Remove(ref sizes, parameters.sizes);
            Remove(ref sprites, parameters.sprites);
            Remove(ref shaders, parameters.shaders);
            Remove(ref positions, parameters.positions);
            Remove(ref dallatoPositions, parameters.dallatoPositions);
            Remove(ref scales, parameters.scales);
            Remove(ref rotations, parameters.rotations);
            Remove(ref animatorTriggers, parameters.animatorTriggers);
            Remove(ref animatorBools, parameters.animatorBools);
            Remove(ref texts, parameters.texts);
            Remove(ref anchoredWidgetAnchorTarget, parameters.anchoredWidgetAnchorTarget);
            Remove(ref anchoredWidgetAnchorRelative, parameters.anchoredWidgetAnchorRelative);
            Remove(ref fixedWidgetSize, parameters.fixedWidgetSize);
        }

        /// <summary>
        /// Replaces the field through ref with a new filtered array, so other references to the old
        /// array still see the old contents.
        /// </summary>
        private void Remove<T>(ref T[] array, T[] toRemove)
        {
            // Besides removing matches, Except collapses duplicates in array to a single entry.
            // For example, [a, a, b] minus [b] gives [a], and minus an empty array [a, a, b] gives
            // [a, b].
            array = array.Except(toRemove).ToArray();
        }

        /// <summary>
        /// Collects the correctness errors of the arrays listed below into one list, in that order.
        /// The anchor arrays are reported under the labels "targets" and "relative" rather than
        /// their field names. An instance whose listed arrays are empty returns an empty list.
        /// </summary>
        public List<CorrectionError> CheckCorrectness()
        {
            var errors = new List<CorrectionError>();

            errors.AddRange(CheckCorrectness("textHorizontalAlign", textHorizontalAlign));
            errors.AddRange(CheckCorrectness("textVerticalAlign", textVerticalAlign));
            errors.AddRange(CheckCorrectness("gameObjectVisbibilities", gameObjectVisbibilities));
            errors.AddRange(CheckCorrectness("colorableContentColors", colorableContentColors));
            errors.AddRange(CheckCorrectness("widgetColors", widgetColors));
            errors.AddRange(CheckCorrectness("pivots", pivots));
            errors.AddRange(CheckCorrectness("sizes", sizes));
            errors.AddRange(CheckCorrectness("sprites", sprites));
            errors.AddRange(CheckCorrectness("positions", positions));
            errors.AddRange(CheckCorrectness("dallatoPositions", dallatoPositions));
            errors.AddRange(CheckCorrectness("scales", scales));
            errors.AddRange(CheckCorrectness("rotations", rotations));
            errors.AddRange(CheckCorrectness("animatorTriggers", animatorTriggers));
            errors.AddRange(CheckCorrectness("animatorBools", animatorBools));
            errors.AddRange(CheckCorrectness("texts", texts));
            errors.AddRange(CheckCorrectness("targets", anchoredWidgetAnchorTarget));
            errors.AddRange(CheckCorrectness("relative", anchoredWidgetAnchorRelative));
            errors.AddRange(CheckCorrectness("fixedWidgetSize", fixedWidgetSize));

            return errors;
        }

        /// <summary>
        /// Asks each element for its own errors and tags each error with the array label and
        /// position before collecting it. A new list is returned on each call.
        /// </summary>
        private List<CorrectionError> CheckCorrectness<T>(string name, T[] elements)
            where T : ICorrectnessChecker
        {
            var errors = new List<CorrectionError>();

            for (int j = 0; j < elements.Length; j++)
            {
                foreach (var error in elements[j].CheckCorrectness())
                {
                    // Positions are one-based: an error from the third element of sizes gets the
                    // base targets "sizes" and "3". AddBaseTargets changes the error object the
                    // element returned before it is added.
                    error.AddBaseTargets(name, (j + 1).ToString());
                    errors.Add(error);
                }
            }

            return errors;
        }
    }
}
