using ProtoBuf;

namespace Server.Data
{
    /// <summary>
    /// 更換守護神
    /// </summary>
    [ProtoContract]
    public class ChangeGodData
    {
        /// <summary>
        /// Tag numbers, not field names, are sent; renumbering breaks compatibility with the
        /// server.
        /// </summary>
        [ProtoMember(1)]
        public int RoleID;

        /// <summary>
        /// 讀取配置
        /// </summary>
        [ProtoMember(2)]
        public int GodCfgID;

        /// <summary>
        /// 剩餘冷卻時間
        /// </summary>
        [ProtoMember(3)]
        public long LeftMilliSecod;
    }
}
