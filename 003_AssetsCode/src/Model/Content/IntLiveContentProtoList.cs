using System.Collections;

namespace Assets.Code.Model.Content
{
    /// <summary>A raw content table indexed by an int id.</summary>
    public class IntLiveContentProtoList<T> : LiveContentProtoList<int, T>
    {
        public IntLiveContentProtoList(IEnumerable protoList, string idName) : base(protoList, idName)
        {
        }
    }
}
