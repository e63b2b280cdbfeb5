/*
 * Checks that the joystick daemon, which reads gamepad.txt in the working directory, lists only
 * the inputs that changed after its first reading. A moved input is scaled, so X 0 gives -1 and
 * button 1 gives 1. Once the file is gone, the daemon reports offline.
 */
using System.IO;
using GarsaNex.JoyStick;
using Xunit;

namespace GarsaNex.Tests
{
    public class JoyStickTests
    {
        [Fact]
        public void MovedGamepadInputIsOfferedScaledAndLossGoesOffline()
        {
            string file = Path.Combine(Directory.GetCurrentDirectory(), "gamepad.txt");
            File.WriteAllText(file, "X 32767\nButtons 0 0\n");
            try
            {
                joyStickDaemon daemon = new joyStickDaemon();
                Assert.True(daemon.getOnline());
                Assert.Equal("Gamepad", daemon.getTypeString());
                daemon.update();
                // The first update reads X 32767 with no buttons pressed and takes that as the
                // resting state, so no input counts as used yet.
                Assert.Empty(daemon.getjoyStick().getItemNamesUsed());

                File.WriteAllText(file, "X 0\nButtons 0 1\n");
                daemon.update();
                joyStick stick = daemon.getjoyStick();
                Assert.Equal(new[] { "X", "B1" }, stick.getItemNamesUsed());
                // The axis went from 32767 to 0, which the daemon scales to the bottom of the
                // range, -1.
                Assert.Equal(-1, stick.getValue("X"));
                Assert.Equal(1, stick.getValue("B1"));

                File.Delete(file);
                daemon.update();
                Assert.False(daemon.getOnline());
            }
            finally
            {
                // This cleans up when an assertion fails before the delete above; File.Delete does
                // not throw for a file that is already gone.
                File.Delete(file);
            }
        }
    }
}
