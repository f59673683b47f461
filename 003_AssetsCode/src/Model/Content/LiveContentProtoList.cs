using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace Assets.Code.Model.Content
{
    /// <summary>A raw content table indexed by an id of type TId.</summary>
    public abstract class LiveContentProtoList<TId, T> : LiveContentList
    {
        private readonly Dictionary<TId, T> items = new Dictionary<TId, T>();

        protected LiveContentProtoList(IEnumerable protoList, string idName)
        {
            var idProperty = typeof(T).GetProperty(idName, BindingFlags.Public | BindingFlags.Instance);
            foreach (T item in protoList)
                items[(TId)idProperty.GetValue(item)] = item;
        }

        public override int Count { get { return items.Count; } }

        public IEnumerable<TId> AllIds { get { return items.Keys; } }

        /// <summary>The message with the id; throws KeyNotFoundException for an unknown id.</summary>
        public T Get(TId id)
        {
            return items[id];
        }
    }
}
