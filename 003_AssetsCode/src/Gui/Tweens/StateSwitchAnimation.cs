/*
 * Sets a state on a StateSwitch component of a picked object through reflection, and finishes at
 * once within the same call.
 */
using System;
using System.Collections;
using System.Linq;
using UnityEngine;
using Assets.Code.Gui.StateSwitches;
using System.Reflection;

namespace Assets.Code.Gui.Tweens
{
    public class StateSwitchAnimation : TweenAnimation
    {
        public ObjectPicker StateSwitchObject;
        public bool SpecifyStateSwitch;
        public string StateSwitchType;
        public bool AnimateTargetValue;
        public string TargetValue;

        protected override void DoRun(System.Collections.Hashtable parameters, System.Action onFinish)
        {
            var stateSwitchObject = StateSwitchObject.Pick(gameObject);

            var stateSwitches = stateSwitchObject.GetComponents<StateSwitch>();
            StateSwitch switchComponent = null;
            if(SpecifyStateSwitch)
            {
                // Matches the type's full name by its suffix after a dot, so "Foo" matches
                // "A.B.Foo" but not "A.BFoo". The first match wins, or the result is null.
                switchComponent = stateSwitches.FirstOrDefault(s => s.GetType().FullName.EndsWith("." + StateSwitchType)); ;
            }
            else
            {
                // Without a type name, the first StateSwitch on the object is used.
                switchComponent = stateSwitches[0];
            }


            var objType = switchComponent.GetType();
            // The switch reports its parameter type through a method found by name. TargetValue is
            // parsed against that type with Enum.Parse, which is case-sensitive, so it must name
            // one of that enum's members.
            Type switchType = (Type)objType.GetMethod("GetStateSwitchParameterType").Invoke(switchComponent, null);
            if(AnimateTargetValue)
            {
                var targetValue = Enum.Parse(switchType, TargetValue);
                objType.GetMethod("Switch").Invoke(switchComponent, new object[] { targetValue });
            }

            if(onFinish != null)
            {
                onFinish();
            }
        }
    }
}
