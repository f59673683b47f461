using System.Collections;

namespace Assets.Code.Model.Content
{
    /// <summary>A raw content table indexed by a string id.</summary>
    public class StringLiveContentProtoList<T> : LiveContentProtoList<string, T>
    {
        public StringLiveContentProtoList(IEnumerable protoList, string idName) : base(protoList, idName)
        {
        }
    }
}
