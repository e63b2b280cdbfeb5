/*
 * Finds the first DirectInput gamepad, acquires it and copies each polled state into a joyStick
 * table under short fixed names. The constructor searches once and, if a gamepad is found,
 * registers the names, taking the list sizes from the first state read. Each update call then
 * polls the device and refreshes the table. If polling throws, the device is disposed and marked
 * offline, and later update calls search for a gamepad again. The table and its change flags are
 * created only once, so they are kept across reconnects.
 */
using System;
using SharpDX.DirectInput;

namespace GarsaNex.JoyStick
{ 
    public class joyStickDaemon
    {     
        /// <summary>
        /// True while a device is acquired; update polls only in this state and searches for a
        /// device otherwise.
        /// </summary>
        bool isGetJoystick;
        /// <summary>
        /// Set once joyStickInit has run and never cleared, so a reconnect reuses the existing
        /// table.
        /// </summary>
        bool joyStickInitCheck;
        joyStick joyStick;
        /// <summary>
        /// Latest state read from the device; joyStickInit also takes the slider, point-of-view and
        /// button counts from it.
        /// </summary>
        JoystickState joyStickStatus;
        Joystick joyStickSharpDX;
        /// <summary>
        /// One for the daemon's life; every retry in update() lists the devices through it.
        /// </summary>
        SharpDX.DirectInput.DirectInput directInput = new SharpDX.DirectInput.DirectInput();
        /// <summary>
        /// Text of the latest polled state; null until the first successful update, and it keeps
        /// its last value after a disconnect.
        /// </summary>
        string joyStickString;
        string productName;
        string typeName;

        void joyStickInit()
        {
            joyStick = new joyStick();

            //Twist
            joyStick.addItem("TX");
            joyStick.addItem("TY");
            joyStick.addItem("TZ");

            //Force
            joyStick.addItem("FX");
            joyStick.addItem("FY");
            joyStick.addItem("FZ");

            //Angular Acceleration
            joyStick.addItem("AAX");
            joyStick.addItem("AAY");
            joyStick.addItem("AAZ");

            //Acceleration
            joyStick.addItem("AX");
            joyStick.addItem("AY");
            joyStick.addItem("AZ");     

            //Angular Velocity
            joyStick.addItem("AVX");
            joyStick.addItem("AVY");
            joyStick.addItem("AVZ");

            //Position
            joyStick.addItem("X");
            joyStick.addItem("Y");
            joyStick.addItem("Z");          

            //Velocity
            joyStick.addItem("VX");
            joyStick.addItem("VY");
            joyStick.addItem("VZ");

            //Rotation
            joyStick.addItem("RX");
            joyStick.addItem("RY");
            joyStick.addItem("RZ");
          
            //Acceleration Sliders
            joyStick.addItemList("AS", joyStickStatus.AccelerationSliders.Length);

            //Velocity Sliders
            joyStick.addItemList("VS", joyStickStatus.VelocitySliders.Length);

            //Sliders
            joyStick.addItemList("S", joyStickStatus.Sliders.Length);

            //Point-of-View Controllers
            joyStick.addItemList("POVC", joyStickStatus.PointOfViewControllers.Length);

            //Buttons
            joyStick.addItemList("B", joyStickStatus.Buttons.Length);

            //force-Sliders
            joyStick.addItemList("FS", joyStickStatus.ForceSliders.Length);


          

            // Keeps update from building the table again after a reconnect.
            joyStickInitCheck = true;
        }

        /// <summary>
        /// Every name used here must already be registered by joyStickInit, because setValue looks
        /// each name up directly; all values pass through setValue's scaling to -1..1.
        /// </summary>
        void joyStickUpdate()
        {
            //Twist
            joyStick.setValue("TX", joyStickStatus.TorqueX);
            joyStick.setValue("TY", joyStickStatus.TorqueY);
            joyStick.setValue("TZ", joyStickStatus.TorqueZ);

            //Force
            joyStick.setValue("FX", joyStickStatus.ForceX);
            joyStick.setValue("FY", joyStickStatus.ForceY);
            joyStick.setValue("FZ", joyStickStatus.ForceZ);

            //Angular Acceleration
            joyStick.setValue("AAX", joyStickStatus.AngularAccelerationX);
            joyStick.setValue("AAY", joyStickStatus.AngularAccelerationY);
            joyStick.setValue("AAZ", joyStickStatus.AngularAccelerationZ);

            //Acceleration
            joyStick.setValue("AX", joyStickStatus.AccelerationX);
            joyStick.setValue("AY", joyStickStatus.AccelerationY);
            joyStick.setValue("AZ", joyStickStatus.AccelerationZ);

            //Angular Velocity
            joyStick.setValue("AVX", joyStickStatus.AngularVelocityX);
            joyStick.setValue("AVY", joyStickStatus.AngularVelocityY);
            joyStick.setValue("AVZ", joyStickStatus.AngularVelocityZ);

            //Position
            joyStick.setValue("X", joyStickStatus.X);
            joyStick.setValue("Y", joyStickStatus.Y);
            joyStick.setValue("Z", joyStickStatus.Z);


            //Velocity
            joyStick.setValue("VX", joyStickStatus.VelocityX);
            joyStick.setValue("VY", joyStickStatus.VelocityY);
            joyStick.setValue("VZ", joyStickStatus.VelocityZ);

            //Rotation
            joyStick.setValue("RX", joyStickStatus.RotationX);
            joyStick.setValue("RY", joyStickStatus.RotationY);
            joyStick.setValue("RZ", joyStickStatus.RotationZ);

            //Acceleration Sliders
            joyStick.setValueListInt("AS", joyStickStatus.AccelerationSliders);

            //Velocity Sliders
            joyStick.setValueListInt("VS", joyStickStatus.VelocitySliders);

            //Sliders
            joyStick.setValueListInt("S", joyStickStatus.Sliders);

            //Point-of-ViewControllers
            joyStick.setValueListInt("POVC", joyStickStatus.PointOfViewControllers);

            //Force-Sliders
            joyStick.setValueListInt("FS", joyStickStatus.ForceSliders);

            //Buttons
            joyStick.setValueListBool("B", joyStickStatus.Buttons);
        }

        void joyStickGetDevice()
        {
            // Only devices reported with the Gamepad type are taken; every other device in the
            // list is skipped.
            DeviceType joystickDevice = DeviceType.Gamepad;


            foreach (DeviceInstance device in directInput.GetDevices())
            {
                if(joystickDevice == device.Type)
                {
                    joyStickSharpDX = new SharpDX.DirectInput.Joystick(directInput, device.InstanceGuid);
                    // The device is acquired before its state is read.
                    joyStickSharpDX.Acquire();
                    joyStickStatus = joyStickSharpDX.GetCurrentState();

                    productName = joyStickSharpDX.Information.ProductName;
                    typeName = joyStickSharpDX.Information.Type.ToString();

                    isGetJoystick = true;
                    // Stops at the first match, so with several gamepads the earliest one listed
                    // is used; if none matches, isGetJoystick stays false.
                    return;
                }              
            }
        }    

        /// <summary>
        /// Without a gamepad the daemon starts offline with a null table, and update keeps
        /// searching.
        /// </summary>
        public joyStickDaemon()
        {
            joyStickGetDevice();

            if (isGetJoystick)
            {
                joyStickInit();
            }
        }

        public bool getOnline()
        {
            return isGetJoystick;
        }

        public string getString()
        {
            return joyStickString;
        }

        public string getProductString()
        {
            return productName;
        }

        public string getTypeString()
        {
            return typeName;
        }

        /// <summary>
        /// Null until a gamepad has been found at least once.
        /// </summary>
        public joyStick getjoyStick()
        {
            return joyStick;
        }

        public void update()
        {
            if(isGetJoystick)
            {
                try
                {
                    // Any exception here, for example from a device that has been unplugged, goes
                    // to the catch below.
                    joyStickStatus = joyStickSharpDX.GetCurrentState();
                    joyStickString = joyStickStatus.ToString();

                    joyStickUpdate();
                }
                catch (Exception)
                {
                    // The lost device is released; a reconnect opens a new one.
                    joyStickSharpDX.Dispose();
                    // Going offline makes the next update search for a device instead of polling.
                    isGetJoystick = false;

                    productName = "";
                    typeName = "";
                }
            }
            else
            {
                joyStickGetDevice();

                // joyStickInit runs only for the first device ever found; after a reconnect the
                // first table, its list sizes and its used flags stay in place.
                if ((!joyStickInitCheck)&&isGetJoystick)
                {
                    joyStickInit();
                }
            }
        }
    }
}
