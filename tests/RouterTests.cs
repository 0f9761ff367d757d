using System;
using System.Collections.Generic;
using System.IO;
using Crestron.SimplSharp;
using UserModule_TALDETO;
using Xunit;

public class RouterTests
{
    private readonly UserModuleClass_TALDETO module = new UserModuleClass_TALDETO("TALDETO", "1", CrestronStringEncoding.eEncodingASCII);
    private readonly List<(uint, string)> outputs = new List<(uint, string)>();

    /// <summary>
    /// Runs the same start-up order as the example program. xUnit builds a new instance for each
    /// test, so no buffer text carries over between tests.
    /// </summary>
    public RouterTests()
    {
        module.SerialOutputChanged += (signal, value) => outputs.Add((signal, value));
        module.LogosSplusInitialize();
        module.LogosSimplSharpInitialize();
        module.InitializationComplete();
        module.FunctionMain(null);
    }

    /// <summary>
    /// Clears the list first, so the returned copy holds only what this delivery produced.
    /// </summary>
    private List<(uint, string)> Deliver(uint input, string text)
    {
        outputs.Clear();
        module.DeliverSerial(input, text);
        return new List<(uint, string)>(outputs);
    }

    [Fact]
    public void ZoneTextIsFramedForTheDeviceAndClearedAfter()
    {
        for (uint zone = 1; zone <= 8; zone++)
        {
            Assert.Equal(new[] { (0u, $"RS232zone{zone}[PWR ON]\r") }, Deliver(zone, "PWR ON"));
            Assert.Equal(new[] { (0u, $"RS232zone{zone}[MUTE]\r") }, Deliver(zone, "MUTE"));
        }
    }

    [Fact]
    public void PortTaggedReplyGoesOnlyToItsZoneAndClearsTheBuffer()
    {
        // A reply tagged PORT5 is expected on signal 6 with only its bracketed text. The next line
        // then arrives whole on output 1, which shows the buffer was emptied.
        Assert.Equal(new[] { (6u, "PWR") }, Deliver(0, "#*PORT5 RS232[PWR]\r\n"));
        Assert.Equal(new[] { (1u, "VOL 10\r\n") }, Deliver(0, "VOL 10\r\n"));
    }

    [Fact]
    public void CompleteLineGoesToMainAndTheRestOfTheChunkIsDropped()
    {
        // A chunk with no line end produces nothing yet. The next chunk completes the line, and
        // its trailing "EXTRA" must not appear in the line after.
        Assert.Empty(Deliver(0, "VOL"));
        Assert.Equal(new[] { (1u, "VOL 10\r\n") }, Deliver(0, " 10\r\nEXTRA"));
        Assert.Equal(new[] { (1u, "NEXT\r\n") }, Deliver(0, "NEXT\r\n"));
    }

    [Fact]
    public void BracketedRepliesWithoutAUsableTagGoToNoZone()
    {
        // Naming RS232 without a tag: dropped, and the buffer is cleared.
        Assert.Empty(Deliver(0, "RS232[ERR]\r\n"));
        Assert.Equal(new[] { (1u, "OK\r\n") }, Deliver(0, "OK\r\n"));

        // Neither: a complete line for the main output, and the buffer is cleared.
        Assert.Equal(new[] { (1u, "[ABCDE1]\r\n") }, Deliver(0, "[ABCDE1]\r\n"));
        Assert.Equal(new[] { (3u, "Z") }, Deliver(0, "#*PORT2[Z]\r\n"));

        // A tag without a digit: no zone 0, the error is reported and not thrown.
        TextWriter error = Console.Error;
        var report = new StringWriter();
        Console.SetError(report);
        try { Assert.Empty(Deliver(0, "#*PORTX[OK]\r\n")); }
        finally { Console.SetError(error); }
        Assert.NotEqual("", report.ToString());
    }
}
