/*
 * Protobuf message pairing a role ID with an integer riding value.
 */
using ProtoBuf;

namespace Server.Data
{
    [ProtoContract]
    public class ChangeRideData
    {
        [ProtoMember(1)]
        public int RoleID;

        /// <summary>
        /// Field tags fix wire positions; renumbering breaks existing serialized data.
        /// </summary>
        [ProtoMember(2)]
        public int Riding;
    }
}
