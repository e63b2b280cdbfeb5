/*
 * Adds a trace listener, then runs the Gcs form until it closes.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace GarsaNex
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Trace.Listeners.Add(new awTracer.AWTracer());
            Application.Run(new Gcs());
        }
    }
}
