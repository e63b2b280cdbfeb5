// Stand-in for SharpDX.DirectInput (Windows-only, not served by NuGet): a gamepad device whose
// state is read from the text file gamepad.txt in the working directory, with only the members
// that GarsaNex.JoyStick.joyStickDaemon calls. While the file exists one Gamepad is listed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace SharpDX.DirectInput
{
    public enum DeviceType
    {
        Gamepad = 21,
    }

    public class DeviceInstance
    {
        public DeviceType Type { get; internal set; }
        public Guid InstanceGuid { get; internal set; }
        public string ProductName { get; internal set; }
    }

    public class DirectInput
    {
        internal static readonly string StateFile = Path.Combine(Environment.CurrentDirectory, "gamepad.txt");
        internal static readonly DeviceInstance Gamepad = new DeviceInstance
        {
            Type = DeviceType.Gamepad,
            InstanceGuid = new Guid("6a6f7973-7469-636b-2d73-74616e64696e"),
            ProductName = "Gamepad stand-in",
        };

        public IList<DeviceInstance> GetDevices()
        {
            List<DeviceInstance> devices = new List<DeviceInstance>();
            if (File.Exists(StateFile))
            {
                devices.Add(Gamepad);
            }
            return devices;
        }
    }

    public class Joystick : IDisposable
    {
        public Joystick(DirectInput directInput, Guid instanceGuid)
        {
        }

        public DeviceInstance Information
        {
            get { return DirectInput.Gamepad; }
        }

        public void Acquire()
        {
        }

        /// <summary>
        /// The file is read whole at each poll, so there is nothing held to release.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Reads gamepad.txt again: one field a line, its name then its value(s), e.g. "X 65535"
        /// or "Buttons 1 0 1". Throws when the file is gone, as a lost device does.
        /// </summary>
        public JoystickState GetCurrentState()
        {
            JoystickState state = new JoystickState();
            foreach (string line in File.ReadAllLines(DirectInput.StateFile))
            {
                string[] parts = line.Split(new[] { ' ', '\t', '=', ',' }, StringSplitOptions.RemoveEmptyEntries);
                FieldInfo field = parts.Length > 1 ? typeof(JoystickState).GetField(parts[0]) : null;
                if (field == null)
                {
                    continue;
                }
                object value = field.GetValue(state);
                if (value is int[])
                {
                    int[] list = (int[])value;
                    for (int i = 1; i < parts.Length && i <= list.Length; i++)
                    {
                        list[i - 1] = int.Parse(parts[i]);
                    }
                }
                else if (value is bool[])
                {
                    bool[] list = (bool[])value;
                    for (int i = 1; i < parts.Length && i <= list.Length; i++)
                    {
                        list[i - 1] = parts[i] == "1" || parts[i].Equals("true", StringComparison.OrdinalIgnoreCase);
                    }
                }
                else
                {
                    field.SetValue(state, int.Parse(parts[1]));
                }
            }
            return state;
        }
    }

    /// <summary>
    /// Axes are 0..65535; the list sizes are those of a DirectInput joystick state.
    /// </summary>
    public class JoystickState
    {
        public int X, Y, Z;
        public int RotationX, RotationY, RotationZ;
        public int VelocityX, VelocityY, VelocityZ;
        public int AngularVelocityX, AngularVelocityY, AngularVelocityZ;
        public int AccelerationX, AccelerationY, AccelerationZ;
        public int AngularAccelerationX, AngularAccelerationY, AngularAccelerationZ;
        public int ForceX, ForceY, ForceZ;
        public int TorqueX, TorqueY, TorqueZ;
        public int[] Sliders = new int[2];
        public int[] VelocitySliders = new int[2];
        public int[] AccelerationSliders = new int[2];
        public int[] ForceSliders = new int[2];
        public int[] PointOfViewControllers = new int[4];
        public bool[] Buttons = new bool[128];

        public override string ToString()
        {
            return string.Join(", ", typeof(JoystickState).GetFields().Select(field =>
            {
                object value = field.GetValue(this);
                if (value is int[])
                {
                    return field.Name + ": " + string.Join(" ", (int[])value);
                }
                if (value is bool[])
                {
                    return field.Name + ": " + string.Join("", ((bool[])value).Select(b => b ? "1" : "0"));
                }
                return field.Name + ": " + value;
            }));
        }
    }
}
