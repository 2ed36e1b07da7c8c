/*
 * Protobuf-serializable record of two integers, with a parameterless constructor and a copy
 * constructor.
 */
namespace Server.Data
{
    //宝可梦图鉴数据
    [ProtoBuf.ProtoContract]
    public class RidePokedexData
    {
        [ProtoBuf.ProtoMember(1)]
        public int Id;
        [ProtoBuf.ProtoMember(2)]
        public int CfgID;
        public RidePokedexData(RidePokedexData item)
        {
            if (item != null)
            {
                // A copy keeps only CfgID and sets Id to -1; a null source leaves both fields at
                // 0.
                Id = -1;
                CfgID = item.CfgID;
            }
        }
        public RidePokedexData() { }
    }
}
