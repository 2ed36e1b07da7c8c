/*
 * Checks the protobuf-net encoding of the server data messages and their copy constructors: each
 * message is written to bytes, read back and compared field by field, with GodData packed into one
 * tuple by Fields.
 */
using System.IO;
using ProtoBuf;
using Server.Data;
using Xunit;

public class ServerDataTests
{
    static byte[] Write<T>(T message)
    {
        var stream = new MemoryStream();
        Serializer.Serialize(stream, message);
        return stream.ToArray();
    }

    static T RoundTrip<T>(T message) => Serializer.Deserialize<T>(new MemoryStream(Write(message)));

    /// <summary>
    /// The tuple is boxed, so the expected tuples must match its element types too, hence 1L
    /// &lt;&lt; 40 and 0L for the long fields.
    /// </summary>
    static object Fields(GodData god) =>
        (god.Id, god.CfgID, god.Rank, god.Subrank, god.Using, god.ChangeStartStamp, god.Resetval, god.ClientChangeStartStamp);

    static GodData Sample() =>
        new GodData { Id = 5, CfgID = 1001, Rank = 3, Subrank = 4, Using = 1, ChangeStartStamp = 1L << 40, Resetval = "r", ClientChangeStartStamp = 9 };

    [Fact]
    public void MessagesComeBackWithEveryTaggedField()
    {
        // Sample sets ClientChangeStartStamp to 9, yet 0 is expected back, so that field is not
        // written.
        Assert.Equal((5, 1001, 3, 4, 1, 1L << 40, "r", 0L), Fields(RoundTrip(Sample())));
        var change = new ChangeGodData { RoleID = 1, GodCfgID = 2, LeftMilliSecod = 3 };
        // This pins the exact bytes, so a change of field numbers or types on ChangeGodData fails
        // here.
        Assert.Equal(new byte[] { 0x08, 1, 0x10, 2, 0x18, 3 }, Write(change));
        var ride = RoundTrip(new ChangeRideData { RoleID = 7, Riding = 2 });
        Assert.Equal((7, 2), (ride.RoleID, ride.Riding));
        var pokedex = RoundTrip(new RidePokedexData { Id = 8, CfgID = 9 });
        Assert.Equal((8, 9), (pokedex.Id, pokedex.CfgID));
    }

    [Fact]
    public void RidingZeroIsLeftOffTheWire()
    {
        var bytes = Write(new ChangeRideData { RoleID = 7, Riding = 0 });
        // Zero is the default value, which protobuf-net leaves out, so these bytes match those of
        // a message that never set Riding.
        Assert.Equal(Write(new ChangeRideData { RoleID = 7 }), bytes);
        Assert.Equal(0, Serializer.Deserialize<ChangeRideData>(new MemoryStream(bytes)).Riding);
    }

    [Fact]
    public void CopiesTakeEveryTaggedFieldButId()
    {
        // Id comes out as -1 rather than 5, and every other field is copied.
        Assert.Equal((-1, 1001, 3, 4, 1, 1L << 40, "r", 0L), Fields(new GodData(Sample())));
        var pokedex = new RidePokedexData(new RidePokedexData { Id = 8, CfgID = 9 });
        Assert.Equal((-1, 9), (pokedex.Id, pokedex.CfgID));
    }

    [Fact]
    public void CopyOfNullKeepsDefaults()
    {
        // A null source must not throw and must leave the same values a new object has.
        Assert.Equal(Fields(new GodData()), Fields(new GodData(null)));
        var pokedex = new RidePokedexData(null);
        Assert.Equal((0, 0), (pokedex.Id, pokedex.CfgID));
    }
}
