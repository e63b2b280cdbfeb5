/*
 * A user control for running a motor test on a Copter. A test duration and four per-motor output
 * values are typed into text boxes, checked when Enter is pressed or focus leaves the box, and
 * stored in fields. Start reads the MOTOR_MAP_0..3 parameters into the read-only boxes and sends
 * the stored time and outputs with setMotorTest. Stop sends a zero time with all-zero outputs.
 * setCopter must run before either button is clicked, because copter stays null until it is set.
 */
using System;
using System.Windows.Forms;

using GarsaNex.Robot;
using System.IO;

namespace GarsaNex.widget
{
    public partial class motorConfig : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Test duration passed to setMotorTest by Start. Starts at 1.0 and is kept at zero or
        /// above by textBoxTimeCheck.
        /// </summary>
        float time;
        /// <summary>
        /// One output per motor, indexes 0 to 3, each clamped to 0..1 by textBoxMotorOut and sent
        /// as is by Start.
        /// </summary>
        float []motorOutputVal;
        Copter copter;

        public motorConfig()
        {
            InitializeComponent();

            time = 1.0f;
            motorOutputVal = new float[4];

            motorOutputVal[0] = 0.0f;
            motorOutputVal[1] = 0.0f;
            motorOutputVal[2] = 0.0f;
            motorOutputVal[3] = 0.0f;
        }

        /// <summary>
        /// Keeps the passed Copter for the button handlers; both handlers dereference it.
        /// </summary>
        public void setCopter(ref Copter copter_ref)
        {
            // The image is shipped next to the executable, so it is taken from there whatever the
            // working directory.
            pictureMotor.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "motor4.png"));
            copter = copter_ref;
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            // val is shared by the four reads. A box is only rewritten when its read returns true,
            // so after a failed read it keeps its old text.
            float val = 0.0f;

            if (copter.getParamItem("MOTOR_MAP_0", ref val) == true) textBoxMotor0.Text = val.ToString();
            if (copter.getParamItem("MOTOR_MAP_1", ref val) == true) textBoxMotor1.Text = val.ToString();
            if (copter.getParamItem("MOTOR_MAP_2", ref val) == true) textBoxMotor2.Text = val.ToString();
            if (copter.getParamItem("MOTOR_MAP_3", ref val) == true) textBoxMotor3.Text = val.ToString();

            // Sends the values last committed by Enter or Leave, not the raw text in the boxes.
            copter.setMotorTest(time, motorOutputVal);
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            // This local array hides the field, so the stored outputs survive for the next Start.
            float[] motorOutputVal = { 0, 0, 0, 0 };
            copter.setMotorTest(0, motorOutputVal);
        }

        /// <summary>
        /// Parses the time box into time: a negative number becomes 0.0 and unparseable text resets
        /// to 1.0. For example, "-2" gives 0.0, and "abc" gives 1.0.
        /// </summary>
        void textBoxTimeCheck()
        {
            float val;
            if (float.TryParse(textBoxTime.Text.ToString(), out val) == true)
            {
                if (val < 0.0f)
                {
                    val = 0.0f;
                    textBoxTime.Text = "0.0";
                }

                time = val;
            }
            else
            {
                time = 1.0f;
                textBoxTime.Text = "1.0";
            }
        }

        private void textBoxTime_Leave(object sender, EventArgs e)
        {
            textBoxTimeCheck();
        }

        private void textBoxTime_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBoxTimeCheck();
            }
        }

        /// <summary>
        /// Stores the box's value at motorOutputVal[count], clamped to 0..1. For example, "1.5"
        /// gives 1, "-0.3" gives 0, and "x" gives 0.0. The text is rewritten only when the value is
        /// clamped or invalid.
        /// </summary>
        void textBoxMotorOut(ref TextBox textBox, int count)
        {
            float val;
            if (float.TryParse(textBox.Text.ToString(), out val) == true)
            {
                if (val > 1.0f)
                {
                    val = 1.0f;
                    textBox.Text = val.ToString();
                }

                if (val < 0.0f)
                {
                    val = 0.0f;
                    textBox.Text = val.ToString();
                }
                motorOutputVal[count] = val;
            }
            else
            {
                motorOutputVal[count] = 0.0f;
                textBox.Text = "0.0";
            }
        }

        /// <summary>
        /// Enter commits the value; the Leave handlers below commit it when focus moves away.
        /// </summary>
        private void textBoxMotorOut0_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBoxMotorOut(ref textBoxMotorOut0, 0);
            }
        }

        private void textBoxMotorOut1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBoxMotorOut(ref textBoxMotorOut1, 1);
            }
        }

        private void textBoxMotorOut2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBoxMotorOut(ref textBoxMotorOut2, 2);
            }
        }

        private void textBoxMotorOut3_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBoxMotorOut(ref textBoxMotorOut3, 3);
            }
        }

        private void textBoxMotorOut0_Leave(object sender, EventArgs e)
        {
            textBoxMotorOut(ref textBoxMotorOut0, 0);
        }

        private void textBoxMotorOut1_Leave(object sender, EventArgs e)
        {
            textBoxMotorOut(ref textBoxMotorOut1, 1);
        }

        private void textBoxMotorOut2_Leave(object sender, EventArgs e)
        {
            textBoxMotorOut(ref textBoxMotorOut2, 2);
        }

        private void textBoxMotorOut3_Leave(object sender, EventArgs e)
        {
            textBoxMotorOut(ref textBoxMotorOut3, 3);
        }
    }
}
