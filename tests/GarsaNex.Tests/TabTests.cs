using System;
using System.IO;
using System.Windows.Forms;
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
        public void JoyStickTabKeepsItsSavedRollSourceWhenANewInputMovesAndStopsWithItsForm()
        {
            string gamepad = Path.Combine(Directory.GetCurrentDirectory(), "gamepad.txt");
            string config = Path.Combine(Directory.GetCurrentDirectory(), "joyStickConfig.xml");
            File.WriteAllText(config, "<Root><JoyStick><name>X</name></JoyStick>" +
                "<ComboBox><name>comboBoxRollSource</name><text>X</text></ComboBox></Root>");
            File.WriteAllText(gamepad, "X 65535\nY 32767\n");
            Func<Func<bool>, int, bool> pump = (condition, milliseconds) => Wait.For(() =>
            {
                Application.DoEvents();
                return condition();
            }, milliseconds);
            Form form = new Form();
            try
            {
                joyStickConfig tab = new joyStickConfig();
                form.Controls.Add(tab);
                Copter given = copter;
                tab.setCopter(ref given);
                form.Show();
                Assert.True(pump(() => Math.Abs(copter.getDataValue("att.roll") - 30) < 0.1, 8000));

                // A new input moves, so the source boxes are rebuilt; then the roll stick centres.
                File.WriteAllText(gamepad, "X 65535\nY 0\n");
                pump(() => false, 500);
                File.WriteAllText(gamepad, "X 32767\nY 0\n");
                Assert.True(pump(() => Math.Abs(copter.getDataValue("att.roll")) < 0.1, 3000));

                // The poll thread is still running; it must end with the form, not take the
                // process down.
                form.Dispose();
                System.Threading.Thread.Sleep(300);
            }
            finally
            {
                form.Dispose();
                File.Delete(gamepad);
                File.Delete(config);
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
