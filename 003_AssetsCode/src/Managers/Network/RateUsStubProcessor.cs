/*
 * Stub processor whose GenerateRateUs method, marked with StubEditorMethod, pushes an unsolicited
 * RateUsMessage with serial -1, which is dropped when responses are disabled.
 */
using Assets.Code.Model.Proto;
using UnityEngine;
using Dallato;

namespace Assets.Code.Managers.Network
{
    public class RateUsStubProcessor : StubRequestProcessor
    {
        [StubEditorMethod(null, true)]
        public void GenerateRateUs()
        {
            Debug.LogError("GEN");
            GenerateAsynchronousResponse(new RateUsMessage());
        }
    }
}
