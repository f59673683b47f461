/*
 * Builds the scale and fade tweens that show or hide a popup window. GetElements finds the
 * window's PopupAnimationElements to choose the scaled root and the widgets to fade, falling back
 * to the window object and no widgets. For a NewStateAnimation the root grows from zero to full
 * size and the widgets fade in; any other type shrinks the root and fades the widgets out. All
 * tweens share resizeDynamic as their easing, so changing it affects both scale and alpha.
 */
using UnityEngine;
using System.Collections.Generic;
using Assets.Code.Utils;
using Dallato;
using Assets.Code.Gui;

namespace Assets.Code.StateMachines.Animations
{
    /// <summary>
    /// Default animation of window popup.
    /// Default implementation elements - resizeRoot - is GameObject of Window
    /// </summary>
    public class PopupBaseStateAnimation : MultipleTweensBaseStateAnimation
    {
        /// <summary>
        /// NewStateAnimation selects the appearing animation; every other value selects the
        /// disappearing one.
        /// </summary>
        [SerializeField]
        AnimationType animationType;

        /// <summary>
        /// Duration of the scale tween; alphaTime below is the duration of each widget fade.
        /// </summary>
        [SerializeField]
        float resizeTime;
        [SerializeField]
        float alphaTime;


        /// <summary>
        /// Eases both the scale and the alpha tweens; the default is a straight line from 0 to 1.
        /// </summary>
        [SerializeField]
        AnimationCurve resizeDynamic = new AnimationCurve(new Keyframe(0,0), new Keyframe(1,1));

		protected override List<TweenStream> CreateTweens (Window window)
		{
            GameObject root;
            Widget[] blendes;

            GetElements(window, out root, out blendes);

            List<TweenStream> streams = new List<TweenStream>();

            if (animationType == AnimationType.NewStateAnimation)
            {
                // The start scale is forced to zero on x and y before tweening, so the popup
                // always grows from nothing; z stays 1.
                TweenValue.SetLocalScale(root, new Vector3(0,0,1));
                streams.Add(
                    new TweenStream(
                        root,
                        new ScaleTween(
                            TweenScaleMode.Local,
                            Vector3.one,
                            resizeTime,
                            true,
                            resizeDynamic.Evaluate
                        ).WrapInArray()
                    )
                );

                blendes.ForEach(
                    (Widget b) =>
                    {
                        // Alpha is reset to 0 so every widget fades in from fully transparent.
                        b.Color  = b.Color.GetWithAlpha(0);
                        
                        streams.Add(
                             new TweenStream(
                                 b.gameObject,
                                 new AlphaTween(
                                     TweenColorMode.DallatoWidget,
                                     1f,
                                     alphaTime,
                                     true,
                                     resizeDynamic.Evaluate
                                 ).WrapInArray()
                             )
                         );
                    }
                );
            }
            else
            {
                // No start value is forced here, so the shrink and fade begin from whatever scale
                // and alpha the elements currently have.
                streams.Add(
                    new TweenStream(
                        root,
                        new ScaleTween(
                            TweenScaleMode.Local,
                            new Vector3(0,0,1),
                            resizeTime,
                            true,
                            resizeDynamic.Evaluate
                        ).WrapInArray()
                    )
                );

                blendes.ForEach(
                    (Widget b) =>
                    {
                        streams.Add(
                            new TweenStream(
                                b.gameObject,
                                new AlphaTween(
                                    TweenColorMode.DallatoWidget,
                                    0f,
                                    alphaTime,
                                    true,
                                    resizeDynamic.Evaluate
                                ).WrapInArray()
                            )
                        );
                    }
                );
            } 

            return streams;
		}

        /// <summary>
        /// Each out value is resolved separately: a component with only ResizeRoot set still falls
        /// back to an empty widget array, and a null ResizeRoot falls back to the window's own
        /// object.
        /// </summary>
        void GetElements(Window window, out GameObject root, out Widget[] blendes)
        {
            root = null;
            blendes = null;

            PopupAnimationElements elements  = window.GetComponent<PopupAnimationElements>();

            if(elements != null)
            {
                root  = elements.ResizeRoot;
                blendes = elements.blendes;
            }

            if(root == null)
            {
                root = window.gameObject;
            }

            if(blendes == null)
            {
                blendes = new Widget[0];
            }


        }

    }
}
