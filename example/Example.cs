// Plays the caller's part: the game's network code and the engine.
using System;
using System.IO;
using ProtoBuf;
using Server.Data;
using UnityEngine;
using Xft;

// The same stream is written and then read back, so its length printed below is the size of the
// encoded message.
var stream = new MemoryStream();
Serializer.Serialize(stream, new GodData { Id = 7, CfgID = 1001, Rank = 3, Subrank = 2, Using = 1, ChangeStartStamp = 1700000000000, Resetval = "0" });
// Rewind after writing, or the read starts at the end and finds no fields.
stream.Position = 0;
var god = Serializer.Deserialize<GodData>(stream);
// The tests expect the copy to keep every tagged field but Id, which comes out as -1.
var copy = new GodData(god);
Console.WriteLine($"GodData, {stream.Length} bytes: Id {god.Id}, CfgID {god.CfgID}, Rank {god.Rank}; its copy: Id {copy.Id}, CfgID {copy.CfgID}");

var gradient = new ColorParameter();
gradient.AddColorKey(1f, new Color(1f, 0f, 0f, 1f));
// This key is added out of order; the gradient keeps its keys sorted by t.
gradient.AddColorKey(0.5f, new Color(0f, 0f, 1f, 1f));
foreach (var t in new[] { 0f, 0.25f, 0.75f, 1f })
{
    var c = gradient.GetGradientColor(t);
    Console.WriteLine($"colour at {t}: ({c.r}, {c.g}, {c.b}, {c.a})");
}

var effect = new XftEventComponent { TimeScale = 0.5f, TimeScaleDuration = 2f };
// Start must run first, since it builds the event that Update and OnDisable call.
effect.Start();
for (int frame = 1; frame <= 10; frame++)
{
    // Each frame lasts 0.25 s scaled, so 0.125 while slowed: frames 1 to 8 print 0.5, and 9 and 10
    // print 1, as the tests expect.
    Time.deltaTime = 0.25f * Time.timeScale;
    effect.Update();
    Console.WriteLine($"frame {frame}: Time.timeScale {Time.timeScale}");
}
effect.OnDisable();
