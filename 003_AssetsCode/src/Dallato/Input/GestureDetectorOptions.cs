using UnityEngine;

namespace Dallato.Input
{
    /// <summary>
    /// Serialized gesture timing and distance settings. The setters accept any value unchecked.
    /// </summary>
    public class GestureDetectorOptions : MonoBehaviour
    {
        [SerializeField]
        float tapSquareSize = 20;           //if moved further than tapsquare, it is no longer a tap
        /// <summary>
        /// In seconds.
        /// </summary>
        [SerializeField]
        float tapCountInterval = 0.4f;      //if last tap recognised sooner, tap count ++ 
        /// <summary>
        /// Seconds the pointer must be held.
        /// </summary>
        [SerializeField]
        float longPressSeconds = 1.1f;      
        [SerializeField]
        float maxFlingDelay = 0.15f;        
        [SerializeField]
        float minFlingDistance = 3;     
        [SerializeField]
        bool panAfterMoveOut = false;   
        
        public float TapSquareSize { get { return tapSquareSize; } set { tapSquareSize = value; } }
        public float TapCountInterval { get { return tapCountInterval; } set { tapCountInterval = value; } }
        public float LongPressSeconds { get { return longPressSeconds; } set { longPressSeconds = value; } }
        /// <summary>
        /// Reads and writes maxFlingDelay.
        /// </summary>
        public float MaxFlingDisplay { get { return maxFlingDelay; } set { maxFlingDelay = value; } }
        public float MinFlingDistance { get { return minFlingDistance; } set { minFlingDistance = value; } } 
        //only for temp cases (because of bad scroll pan implementation and touch dispatcher algorithm)
        public bool PanAfterMoveOut { get { return panAfterMoveOut; } set { panAfterMoveOut = value; } } 

    }   
}   
