using System.IO;
using GarsaNex.Robot;
using GarsaNex.widget;
using Xunit;

// Some tests change or write into the working directory, which the gamepad stand-in reads.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GarsaNex.Tests
{
    /// <summary>
    /// The tabs' controls as Gcs builds them and hands them the Copter; they need a display.
    /// </summary>
    [Collection("aircraft")]
    public class TabTests
    {
        readonly Copter copter;

        public TabTests(AircraftFixture fixture)
        {
            copter = fixture.Copter;
        }

        [Fact]
        public void MotorTabSetsUpFromAnotherWorkingDirectory()
        {
            string directory = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(Path.GetTempPath());
            try
            {
                Copter given = copter;
                new motorConfig().setCopter(ref given);
            }
            finally
            {
                Directory.SetCurrentDirectory(directory);
            }
        }

        [Fact]
        public void ParameterTabSkipsADescriptionLineWithoutATab()
        {
            File.WriteAllText("paramDescribe_zh.txt", "descriptions\nATT__ROLL__KP\troll gain\n");
            try
            {
                new parameterConfig();
            }
            finally
            {
                File.Delete("paramDescribe_zh.txt");
            }
        }
    }
}
