/*
 * Builds binary logs in memory for the log tests through chained calls. Layout describes a record
 * type, Record writes a time and a float, and Message writes a time, a level and 64 bytes of text.
 * The layout for a type must come before its records. Sample builds the standard log that the
 * tests use. ToArray returns the bytes, and Save writes them to a uniquely named temporary file.
 */
using System;
using System.IO;
using System.Text;

namespace GarsaNex.Tests
{
    /// <summary>
    /// Writes logs in the format LogBuffer reads: layouts AB CD 80 type length name[8]
    /// format[24] labels[72], records AB CD type fields.
    /// </summary>
    public class LogFile
    {
        readonly MemoryStream stream = new MemoryStream();
        readonly BinaryWriter writer;

        public LogFile()
        {
            writer = new BinaryWriter(stream);
        }

        void Text(string text, int size)
        {
            // The text is padded with zero bytes to the field size. Text longer than the field
            // makes CopyTo throw.
            byte[] field = new byte[size];
            Encoding.ASCII.GetBytes(text).CopyTo(field, 0);
            writer.Write(field);
        }

        public LogFile Layout(byte type, int length, string name, string format, string labels)
        {
            writer.Write(new byte[] { 0xAB, 0xCD, 0x80, type });
            // The length counts the whole record including its 3-byte header. For STAT that is 3 +
            // 4 + 4 = 11, and for MSG it is 3 + 4 + 1 + 64 = 72.
            writer.Write(length);
            Text(name, 8);
            Text(format, 24);
            Text(labels, 72);
            return this;
        }

        public LogFile Record(byte type, float time, float value)
        {
            writer.Write(new byte[] { 0xAB, 0xCD, type });
            writer.Write(time);
            writer.Write(value);
            return this;
        }

        public LogFile Message(byte type, float time, byte level, string text)
        {
            writer.Write(new byte[] { 0xAB, 0xCD, type });
            writer.Write(time);
            writer.Write(level);
            Text(text, 64);
            return this;
        }

        /// <summary>
        /// STAT: time and a 10 Hz sine sampled at 100 Hz; MSG: two messages.
        /// </summary>
        public static LogFile Sample()
        {
            LogFile log = new LogFile().Layout(1, 11, "STAT", "Tf", "time,val").Layout(2, 72, "MSG", "TBZ", "time,level,msg");
            for (int i = 0; i < 100; i++)
            {
                // There are 100 samples 0.01 s apart, which is 100 Hz. Over 0.99 s the sine
                // completes almost ten cycles.
                log.Record(1, i * 0.01f, (float)Math.Sin(2 * Math.PI * 10 * i * 0.01));
            }
            return log.Message(2, 0.5f, 1, "armed").Message(2, 0.9f, 0, "low battery");
        }

        public byte[] ToArray()
        {
            return stream.ToArray();
        }

        public string Save()
        {
            // A GUID in the name keeps parallel or repeated runs from sharing a file.
            string path = Path.Combine(Path.GetTempPath(), "garsanex-" + Guid.NewGuid().ToString("N") + ".bin");
            File.WriteAllBytes(path, ToArray());
            return path;
        }
    }
}
