/*
 * Stub processor whose editor-invoked GenerateNewContentMessage turns the serialized
 * NewContentData into a NewContentNotificationMessage and passes it to
 * GenerateAsynchronousResponse.
 */
using Assets.Code.Managers.Network;
using Assets.Code.Model.Proto;
using Dallato;
using UnityEngine;

public class StubNewContentProcessor : StubRequestProcessor
{

    [System.Serializable]
    public class NewContentData
    {
        public bool isReloadForced = false;

        public NewContentNotificationMessage ToProto()
        {
            // The inspector's reload flag maps onto the proto's restart field.
            var result = new NewContentNotificationMessage
            {
                isRestartForced = isReloadForced
            };

            return result;
        }
    }

    [SerializeField]
    private NewContentData data;

    [StubEditorMethod]
    public void GenerateNewContentMessage()
    {
        GenerateAsynchronousResponse(data.ToProto());
    }
}
