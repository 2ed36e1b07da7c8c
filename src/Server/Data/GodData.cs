/*
 * Protobuf record of seven numbered fields plus an unserialized client stamp, copyable from
 * another record.
 */
using ProtoBuf;
using Server.Data;
using UnityEngine;
namespace Server.Data
{
[ProtoBuf.ProtoContractAttribute()]
public class GodData
{
[ProtoBuf.ProtoMemberAttribute(1)]
public int Id;

[ProtoBuf.ProtoMemberAttribute(2)]
public int CfgID;

[ProtoBuf.ProtoMemberAttribute(3)]
public int Rank;

[ProtoBuf.ProtoMemberAttribute(4)]
public int Subrank;

[ProtoBuf.ProtoMemberAttribute(5)]
public int Using;

[ProtoBuf.ProtoMemberAttribute(6)]
public long ChangeStartStamp;

[ProtoBuf.ProtoMemberAttribute(7)]
public string Resetval;

/// <summary>
/// Not serialized, and left at zero by the copy constructor.
/// </summary>
public long ClientChangeStartStamp;

public GodData(GodData item)
{
    if (item != null)
    {
        // Copies take -1 as Id; a null source leaves every field at its default.
        Id = -1;
        CfgID = item.CfgID;
        Rank = item.Rank;
        Subrank = item.Subrank;
        Using = item.Using;
        ChangeStartStamp = item.ChangeStartStamp;
        Resetval = item.Resetval;
    }
}
public GodData(){}
}
}
