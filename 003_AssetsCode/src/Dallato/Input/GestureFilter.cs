/*
 * Works out whether gestures are filtered for this object. An explicit Value on this component
 * wins; otherwise the nearest ancestor GestureFilter holding an explicit Value decides, and with
 * none the answer is false. Block switches this component to explicit true, and Reset returns it
 * to inherited.
 */
using Dallato.Options;
using UnityEngine;

namespace Dallato.Input
{
    public class GestureFilter : MonoBehaviour 
    {
        [SerializeField]
        BoolOption filterTouch = new BoolOption();
        
        public bool IsFiltered { 
            get 
            { 
                if (filterTouch.Source == OptionSource.Value)
                    return filterTouch.GetValue(false);
                
                
                for (var t = transform.parent; t != null; t = t.parent)
                {
                    var filter = t.gameObject.GetComponent<GestureFilter>();
                    if (filter != null && filter.filterTouch.Source == OptionSource.Value)
                        return filter.filterTouch.GetValue(false);
                }           
                
                return false;
            }   
        }           
        
        public void Block()
        {
            filterTouch.Setup(OptionSource.Value, true);
        }   
        
        public void Reset()
        {
            filterTouch.Setup(OptionSource.Inherited, false);
        }   
    }   
}   
