using System;
using System.IO;
using ProtoBuf;

namespace Assets.Code.Utils
{
    /// <summary>
    /// Encodes and decodes protocol messages with the precompiled ProtoSerializer. The code that
    /// travels with a message in a frame is the message type's key in the serializer's table of
    /// known types; enums have keys there too but are never sent, so they get no code.
    /// </summary>
    public static class ProtoUtils
    {
        private static readonly ProtoSerializer serializer = new ProtoSerializer();

        private static BiDirectionalDictionary<Type, int> codes;

        private static BiDirectionalDictionary<Type, int> Codes
        {
            get
            {
                if (codes == null)
                {
                    BiDirectionalDictionary<Type, int> table = new BiDirectionalDictionary<Type, int>();
                    foreach (var entry in ProtoSerializer.knownTypes)
                    {
                        if (!entry.Key.IsEnum)
                            table.Add(entry.Key, entry.Value);
                    }
                    codes = table;
                }
                return codes;
            }
        }

        /// <summary>
        /// Throws KeyNotFoundException for a type that is no message.
        /// </summary>
        public static int GetCodeForType(Type type)
        {
            return Codes.GetValue(type);
        }

        /// <summary>
        /// Throws KeyNotFoundException for a code that names no message.
        /// </summary>
        public static Type GetTypeForCode(int code)
        {
            return Codes.GetKey(code);
        }

        public static byte[] EncodeMessage(IExtensible message)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.Serialize(stream, message);
                return stream.ToArray();
            }
        }

        public static IExtensible DecodeMessage(this Type type, byte[] data)
        {
            using (MemoryStream stream = new MemoryStream(data))
            {
                return (IExtensible)serializer.Deserialize(stream, null, type);
            }
        }

        public static T DecodeMessage<T>(this byte[] data) where T : IExtensible
        {
            return (T)DecodeMessage(typeof(T), data);
        }

        /// <summary>
        /// The message's public properties as JSON, for logs.
        /// </summary>
        public static string JsonEncodeMessage(IExtensible message)
        {
            if (message == null)
                return "null";
            return System.Text.Json.JsonSerializer.Serialize(message, message.GetType());
        }
    }
}
