/*
 * Asynchronous CHANGE_NAME message carrying the allowed name length range and a default name, all
 * fixed at construction. Note that the constructor takes the minimum length before the maximum.
 */
using Assets.Code.Enums;

namespace Assets.Code.Model.Messages
{
    public class ChangeNameMessage : AsynchronousMessage 
    {
        public ChangeNameMessage(int minNameLength, int maxNameLength, string defaultName)
        {
            MinNameLength = minNameLength;
            MaxNameLength = maxNameLength;
            DefaultName = defaultName;
        }

        public int MaxNameLength { get; private set; }
        public int MinNameLength { get; private set; }
        public string DefaultName { get; private set; }

        public AsynchronousMessageType Type { get { return AsynchronousMessageType.CHANGE_NAME; } }
    }
}
