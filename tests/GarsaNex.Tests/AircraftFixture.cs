using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using GarsaNex.Robot;
using Xunit;

namespace GarsaNex.Tests
{
    /// <summary>
    /// One aircraft stand-in on 127.0.0.2 and one Copter connected to it, as Gcs connects; the
    /// link keeps its addresses and decoders in static fields, so the process holds only one.
    /// </summary>
    public class AircraftFixture
    {
        public readonly Copter Copter;
        public readonly Aircraft.Aircraft AircraftStandIn;
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "garsanex-aircraft-" + Guid.NewGuid().ToString("N"));

        public AircraftFixture()
        {
            AircraftStandIn = new Aircraft.Aircraft(IPAddress.Parse("127.0.0.2"), 19696, 19697, IPAddress.Loopback, Folder);
            Copter = new Copter();
            Copter.setIP("127.0.0.2");
            Copter.setPort(19696, 19697);
            Copter.connect();
            Assert.True(Wait.For(() => Copter.getPilotVersion() != null && Copter.getPilotVersion().Length > 0, 10000));
        }
    }

    [CollectionDefinition("aircraft")]
    public class AircraftCollection : ICollectionFixture<AircraftFixture>
    {
    }

    public static class Wait
    {
        public static bool For(Func<bool> condition, int milliseconds = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                if (condition())
                {
                    return true;
                }
                Thread.Sleep(20);
            }
            return condition();
        }
    }
}
