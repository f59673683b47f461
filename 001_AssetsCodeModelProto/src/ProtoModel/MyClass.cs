/*
 * Declares an empty public class with no members or protobuf attributes.
 */
using ProtoBuf;


namespace ProtoModel
{
    public class MyClass
    {
    }
}
