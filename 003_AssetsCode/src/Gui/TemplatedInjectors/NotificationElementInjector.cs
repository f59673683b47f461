/*
 * Injects a NotificationElement and sets its MaxValue from the inspector when the instance is set
 * up.
 */
using Assets.Code.View.Elements.Mainscreen;
using UnityEngine;

namespace Assets.Code.Gui.TemplatedInjectors
{
    /// <summary>
    /// Template injector
    /// </summary>
    public class NotificationElementInjector : TemplatedInjector<NotificationElement>
    {
        /// <summary>
        /// Defaults to int.MaxValue, so unless it is changed in the inspector the largest int is
        /// passed on.
        /// </summary>
        [SerializeField] private int maxValue=int.MaxValue;
        protected override void InitInstance()
        {
            base.InitInstance();
            Component.MaxValue = maxValue;
        }
    }
}
