using System;
using Assets.Code.View.Elements.Mainscreen;
using UnityEngine;

namespace Assets.Code.View.Elements.lureAlbum
{
    /// <summary>
    /// The lure album's card pages: a tap on any lure card under them goes to the registered
    /// callbacks.
    /// </summary>
    public class LureCardPages : MonoBehaviour
    {
        public void RegisterOnLureCardClickedCallback(Action<LureCardElement> callback)
        {
            foreach (var card in GetComponentsInChildren<LureCardElement>(true))
                card.onCardClickedEvent += callback;
        }
    }
}
