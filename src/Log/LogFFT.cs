/*
 * Computes a magnitude spectrum of real samples with the Math.NET FFT, discarding phase. It
 * returns two parallel arrays: bin frequencies and amplitudes.
 */
using System;
using System.Linq;
using System.Numerics;
using MathNet.Numerics.IntegralTransforms;
using GarsaNex.AwMath;


namespace GarsaNex.Log
{
    class logFFT
    {
        //FFT不考虑相位
        public static double[][] forward(double[] data, double sampleRate)
        {
            // Empty input skips the transform and returns null.
            int sampleCount = data.Count();
            if (sampleCount > 0)
            {
                double[][] items = new double[2][];
                double[] freq = new double[sampleCount];
                Complex[] tmp = new Complex[sampleCount];
                for (int i = 0; i < sampleCount; i++)
                {
                    // Bin i sits at i * sampleRate / N; e.g. 100 samples at 50 Hz give 0.5 Hz
                    // spacing, with bin 10 at 5 Hz.
                    freq[i] = i * sampleRate / sampleCount;
                    tmp[i] = new Complex(data[i], 0);
                }
                // AsymmetricScaling leaves the forward result unscaled, so the loop below divides
                // each bin by N itself.
                Fourier.Forward(tmp, FourierOptions.AsymmetricScaling);
                items[0] = new double[sampleCount];
                items[1] = new double[sampleCount];
                for (int i = 0; i < sampleCount; i++)
                {
                    tmp[i] = tmp[i] / sampleCount;
                    items[0][i] = freq[i];
                    // Magnitude is the hypotenuse of the real and imaginary parts after that
                    // division.
                    items[1][i] = awMath.pythagorous2(tmp[i].Real, tmp[i].Imaginary);
                }
                return items;
            }
            return null;
        }
    }
}
