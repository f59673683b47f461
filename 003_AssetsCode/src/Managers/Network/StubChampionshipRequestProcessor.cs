/*
 * Sends a championship promotion message carrying the place set in the inspector (default 1)
 * whenever its editor action runs.
 */
using UnityEngine;
using Dallato;
using Assets.Code.Model.Proto;
using ProtoBuf;

namespace Assets.Code.Managers.Network
{
    public class StubChampionshipRequestProcessor : StubRequestProcessor
    {
        [SerializeField]
        private int place = 1;

        [StubEditorMethod]
        public void SetPromotion()
        {
            GenerateAsynchronousResponse(new ChampionshipPromotionMessage() { currentPlace = place });
        }
    }
}
