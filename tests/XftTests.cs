/*
 * Tests how ColorParameter sorts and blends its keys against worked colours, and tests the slow
 * motion of XftEventComponent, setting the stub Time by hand as the engine would.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xft;
using Xunit;

// The effect tests share the static UnityEngine.Time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ColorParameterTests
{
    static readonly Color red = new Color(1f, 0f, 0f, 1f);
    static readonly Color blue = new Color(0f, 0f, 1f, 1f);

    [Fact]
    public void GradientBlendsTheKeys()
    {
        var gradient = new ColorParameter();
        // A new gradient has keys of its own, so with none added it gives white.
        Assert.Equal(Color.white, gradient.GetGradientColor(0.7f));
        gradient.AddColorKey(1f, red);
        // This is a lerp from white to red at 0.25: g = b = 1 + (0 − 1) × 0.25 = 0.75.
        Assert.Equal(new Color(1f, 0.75f, 0.75f, 1f), gradient.GetGradientColor(0.25f));
    }

    [Fact]
    public void KeysAreSortedAndTheEndsHold()
    {
        var gradient = new ColorParameter();
        // Drop the starting keys so only the three added below count.
        gradient.Colors.Clear();
        gradient.AddColorKey(1f, red);
        gradient.AddColorKey(0.2f, blue);
        gradient.AddColorKey(0.6f, Color.white);
        Assert.Equal(new[] { 0.2f, 0.6f, 1f }, gradient.Colors.Select(key => key.t));
        // 0.8 lies halfway between the keys at 0.6 (white) and 1 (red): local t = 0.2 / 0.4 = 0.5,
        // so g = b = 0.5.
        Assert.Equal(new Color(1f, 0.5f, 0.5f, 1f), gradient.GetGradientColor(0.8f));
        // Below the first key and above the last, the end colours hold.
        Assert.Equal(blue, gradient.GetGradientColor(0f));
        Assert.Equal(red, gradient.GetGradientColor(2f));
    }

    [Fact]
    public void EmptyKeysWarnAndGiveBlack()
    {
        var gradient = new ColorParameter();
        gradient.Colors.Clear();
        var console = Console.Out;
        var log = new StringWriter();
        // The stub Debug.LogWarning writes to the console, so the output is captured here and the
        // old writer is restored before asserting.
        Console.SetOut(log);
        var color = gradient.GetGradientColor(0.5f);
        Console.SetOut(console);
        Assert.Equal(Color.black, color);
        Assert.Contains("color keys can't be empty!", log.ToString());
    }
}

public class XftEventComponentTests
{
    static XftEventComponent Begin()
    {
        var effect = new XftEventComponent { TimeScale = 0.5f, TimeScaleDuration = 2f };
        effect.Start();
        return effect;
    }

    [Fact]
    public void SlowMotionLastsItsDuration()
    {
        var effect = Begin();
        Assert.Equal(0.5f, Time.timeScale);
        for (int frame = 0; frame < 8; frame++)
        {
            // A frame of 0.25 s at scale 0.5 is 0.125; slow motion holds through eight such frames
            // and ends on the ninth update.
            Time.deltaTime = 0.25f * Time.timeScale;
            effect.Update();
            Assert.Equal(0.5f, Time.timeScale);
        }
        effect.Update();
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void DisablingMidwayRestoresNormalSpeed()
    {
        var effect = Begin();
        // Run one slowed frame, then disable while the effect is still running.
        Time.deltaTime = 0.125f;
        effect.Update();
        effect.OnDisable();
        Assert.Equal(1f, Time.timeScale);
    }
}
