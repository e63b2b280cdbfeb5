/*
 * Reads the Sample log through LogBuffer, checking record fields, their spectrum from logFFT, and
 * the messages. Two edge cases are covered: a level label in another type, and a layout too short
 * for its format. logMatlab's .mat output is also checked, by walking the MAT-file elements with
 * ReadMatDims to get each variable's dimensions and double data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using GarsaNex.Log;
using Xunit;

namespace GarsaNex.Tests
{
    public class LogTests
    {
        [Fact]
        public void ExplorerReadsFieldsOverTimeTheirSpectrumAndMessages()
        {
            LogBuffer log = new LogBuffer(new MemoryStream(LogFile.Sample().ToArray()));
            Assert.Equal(new[] { "STAT", "MSG" }, log.GetLogDescribers().Select(d => d.name));

            // As LogExploer plots a label: record time against the field, the rate from the times.
            LogBuffer.LogItem[] items = log.GetLogItems("STAT", "val");
            Assert.Equal(100, items.Length);
            Assert.Equal(0.01, items[1].time, 6);
            double span = items.Last().time - items.First().time;
            // The rate comes from the record times: 99 intervals over 0.99 s gives 100 Hz.
            double[][] spectrum = logFFT.forward(items.Select(i => i.data).ToArray(), (items.Length - 1) / span);
            // The peak is searched in the first 50 bins, and the 10 Hz sine must show there with
            // amplitude 0.5.
            int peak = Array.IndexOf(spectrum[1], spectrum[1].Take(50).Max());
            Assert.Equal(10, spectrum[0][peak], 1);
            Assert.Equal(0.5, spectrum[1][peak], 2);

            LogBuffer.MsgItem[] msgs = log.GetMsgItems();
            Assert.Equal(new[] { 1, 0 }, msgs.Select(m => m.level));
            Assert.Equal("low battery", msgs[1].msg.Trim('\0'));
        }

        [Fact]
        public void MessageLevelComesFromTheMsgLayoutWhenAnotherTypeHasALevel()
        {
            LogFile file = LogFile.Sample().Layout(3, 11, "BAT", "Tf", "level,val").Record(3, 1, 12);
            LogBuffer log = new LogBuffer(new MemoryStream(file.ToArray()));
            // BAT has a field named level. The message levels must still be 1 and 0 from the MSG
            // layout.
            Assert.Equal(new[] { 1, 0 }, log.GetMsgItems().Select(m => m.level));
        }

        [Fact]
        public void LayoutTooShortForItsFormatIsDropped()
        {
            // A length of 8 is less than the 11 bytes that format "Tf" needs with its header, so
            // LogBuffer must drop the layout.
            LogFile file = LogFile.Sample().Layout(3, 8, "SHORT", "Tf", "time,val").Record(3, 0, 1);
            LogBuffer log = new LogBuffer(new MemoryStream(file.ToArray()));
            Assert.DoesNotContain("SHORT", log.GetLogDescribers().Select(d => d.name));
        }

        /// <summary>
        /// Walks the top-level elements after the 128-byte header. Each must be a matrix element,
        /// type 14. Inside it are array flags with the class in the first byte, then dimensions,
        /// then the name, and for class 6 (double) the data.
        /// </summary>
        static Dictionary<string, int[]> ReadMatDims(byte[] mat, out Dictionary<string, double[]> doubles)
        {
            Dictionary<string, int[]> dims = new Dictionary<string, int[]>();
            doubles = new Dictionary<string, double[]>();
            int position = 128;
            while (position < mat.Length)
            {
                Assert.Equal(14, BitConverter.ToInt32(mat, position));
                int size = BitConverter.ToInt32(mat, position + 4);
                int inner = position + 8;
                Func<byte[]> element = () =>
                {
                    int length = BitConverter.ToInt32(mat, inner + 4);
                    byte[] data = mat.Skip(inner + 8).Take(length).ToArray();
                    // Subelement data is padded to 8 bytes. A 4-byte name like "STAT" moves inner
                    // ahead by 8 + 8 = 16.
                    inner += 8 + (length + 7) / 8 * 8;
                    return data;
                };
                int classType = element()[0];
                byte[] dimBytes = element();
                string name = Encoding.ASCII.GetString(element());
                dims[name] = Enumerable.Range(0, dimBytes.Length / 4).Select(i => BitConverter.ToInt32(dimBytes, i * 4)).ToArray();
                if (classType == 6)
                {
                    byte[] data = element();
                    doubles[name] = Enumerable.Range(0, data.Length / 8).Select(i => BitConverter.ToDouble(data, i * 8)).ToArray();
                }
                position += 8 + size;
            }
            return dims;
        }

        [Fact]
        public void ConvertWritesAMatrixAndALabelCellPerType()
        {
            string bin = LogFile.Sample().Save();
            new logMatlab(bin);
            byte[] mat = File.ReadAllBytes(Path.ChangeExtension(bin, ".mat"));
            Assert.StartsWith("MATLAB 5.0 MAT-file", Encoding.ASCII.GetString(mat, 0, 116));
            // Bytes 124 to 127 hold version 0x0100 and the endian indicator "MI", both written
            // little-endian.
            Assert.Equal(new byte[] { 0, 1, (byte)'I', (byte)'M' }, mat.Skip(124).Take(4));

            Dictionary<string, double[]> doubles;
            Dictionary<string, int[]> dims = ReadMatDims(mat, out doubles);
            // STAT has 100 rows and the columns time and val. STAT_name is a 2 by 1 cell of
            // labels. MSG has 2 rows and 3 columns.
            Assert.Equal(new[] { 100, 2 }, dims["STAT"]);
            Assert.Equal(new[] { 2, 1 }, dims["STAT_name"]);
            Assert.Equal(new[] { 2, 3 }, dims["MSG"]);
            // Column-major: all times first, then the values.
            Assert.Equal(0.99, doubles["STAT"][99], 5);
            // Index 101 is row 2 of the second column, the value sampled at 0.01 s.
            Assert.Equal(Math.Sin(2 * Math.PI * 10 * 0.01), doubles["STAT"][101], 5);
        }

        [Fact]
        public void ConvertOfAFileWithoutALogWritesOnlyTheHeader()
        {
            string bin = Path.Combine(Path.GetTempPath(), "garsanex-" + Guid.NewGuid().ToString("N") + ".bin");
            File.WriteAllText(bin, "no log here");
            new logMatlab(bin);
            // A file with no log records still gets the 128-byte header.
            Assert.Equal(128, new FileInfo(Path.ChangeExtension(bin, ".mat")).Length);
        }
    }
}
