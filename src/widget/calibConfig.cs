using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using GarsaNex.Robot;

namespace GarsaNex.widget
{
    /// <summary>
    /// Accelerometer calibration: Start and Stop go to the copter, and the progress it reports
    /// is shown in the bar.
    /// </summary>
    public partial class calibConfig : UserControl
    {
        private delegate void UIFlusher();
        private Copter copter;
        private Thread updater;
        /// <summary>
        /// Rate in Hz of the calibration progress stream, turned on by Start.
        /// </summary>
        private const byte calibFreq = 10;

        public calibConfig()
        {
            InitializeComponent();
            Trace.TraceInformation("calibConfig init");
            progressBarAcc.Maximum = 100;
            progressBarAcc.Minimum = 0;
        }

        public void setCopter(ref Copter copter_ref)
        {
            copter = copter_ref;
            updater = new Thread(calibUpdate);
            updater.IsBackground = true;
            updater.Start();
        }

        private void UIUpdate()
        {
            // The aircraft reports 0..100.
            byte progress = copter.getAccCalibProgress();
            progressBarAcc.Value = progress;
            labelAccProgress.Text = progress + "%";
        }

        private void calibUpdate()
        {
            // BeginInvoke needs a window handle, so this waits until the handle exists.
            while (!this.IsHandleCreated)
            {
                Thread.Sleep(100);
            }
            while (true)
            {
                UIFlusher uiFlush = new UIFlusher(UIUpdate);
                // Once the control is closed the refresh ends.
                try { this.BeginInvoke(uiFlush); } catch (InvalidOperationException) { return; }
                Thread.Sleep(100);
            }
        }

        private void buttonAccStart_Click(object sender, EventArgs e)
        {
            // The progress stream is not requested on connect, so it is turned on here.
            copter.setSensorCalibFreq(calibFreq);
            copter.setAccCalibStart();
        }

        private void buttonAccStop_Click(object sender, EventArgs e)
        {
            copter.setAccCalibStop();
        }
    }
}
