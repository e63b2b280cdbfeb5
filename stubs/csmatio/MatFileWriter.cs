// Stand-in for the csmatio library (not served by NuGet): a MAT-file Level 5 writer with only
// what GarsaNex.Log.logMatlab calls, written for GarsaNex from its callers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using csmatio.types;

namespace csmatio.io
{
    /// <summary>
    /// Writes the whole file in its constructor: the 128-byte header, then one miMATRIX element
    /// per array. The file is always written uncompressed.
    /// </summary>
    public class MatFileWriter
    {
        public MatFileWriter(string fileName, ICollection<MLArray> data, bool compress)
        {
            using (FileStream file = new FileStream(fileName, FileMode.Create))
            {
                BinaryWriter writer = new BinaryWriter(file);
                string text = "MATLAB 5.0 MAT-file, Platform: GarsaNex, Created on: " + DateTime.Now.ToString("ddd MMM dd HH:mm:ss yyyy");
                writer.Write(Encoding.ASCII.GetBytes(text.PadRight(116).Substring(0, 116)));
                writer.Write(new byte[8]);
                writer.Write((short)0x0100);
                writer.Write(Encoding.ASCII.GetBytes("IM"));
                MatStream output = new MatStream(writer);
                foreach (MLArray array in data)
                {
                    output.WriteMatrix(array);
                }
            }
        }
    }
}

namespace csmatio.types
{
    /// <summary>
    /// Writes tagged data elements, each padded to 8 bytes.
    /// </summary>
    internal class MatStream
    {
        internal const int miINT8 = 1;
        internal const int miUINT16 = 4;
        internal const int miINT32 = 5;
        internal const int miUINT32 = 6;
        internal const int miDOUBLE = 9;
        internal const int miMATRIX = 14;

        private readonly BinaryWriter writer;

        internal MatStream(BinaryWriter writer)
        {
            this.writer = writer;
        }

        internal void WriteElement(int type, byte[] data)
        {
            writer.Write(type);
            writer.Write(data.Length);
            writer.Write(data);
            writer.Write(new byte[(8 - data.Length % 8) % 8]);
        }

        internal void WriteMatrix(MLArray array)
        {
            MemoryStream body = new MemoryStream();
            MatStream inner = new MatStream(new BinaryWriter(body));

            MemoryStream flags = new MemoryStream();
            BinaryWriter flagWriter = new BinaryWriter(flags);
            flagWriter.Write(array.ClassType);
            flagWriter.Write(0);
            inner.WriteElement(miUINT32, flags.ToArray());

            MemoryStream dims = new MemoryStream();
            BinaryWriter dimWriter = new BinaryWriter(dims);
            foreach (int d in array.Dimensions)
            {
                dimWriter.Write(d);
            }
            inner.WriteElement(miINT32, dims.ToArray());

            inner.WriteElement(miINT8, Encoding.ASCII.GetBytes(array.Name));
            array.WriteData(inner);

            WriteElement(miMATRIX, body.ToArray());
        }
    }
}
