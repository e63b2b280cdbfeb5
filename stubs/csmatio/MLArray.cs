// Stand-in for the csmatio library (not served by NuGet): only the array types that
// GarsaNex.Log.logMatlab uses, written for GarsaNex from its callers.
using System;
using System.IO;

namespace csmatio.types
{
    /// <summary>
    /// Base of every array: a name, its dimensions and its MAT class.
    /// </summary>
    public abstract class MLArray
    {
        internal const int mxCELL_CLASS = 1;
        internal const int mxCHAR_CLASS = 4;
        internal const int mxDOUBLE_CLASS = 6;

        internal readonly string Name;
        internal readonly int[] Dimensions;
        internal readonly int ClassType;

        protected MLArray(string name, int[] dims, int classType)
        {
            Name = name ?? "";
            Dimensions = dims;
            ClassType = classType;
        }

        /// <summary>
        /// Writes the data sub-elements that follow the name of a miMATRIX element.
        /// </summary>
        internal abstract void WriteData(MatStream output);
    }

    /// <summary>
    /// A cell array; its elements are written as nested matrices in column-major order.
    /// </summary>
    public class MLCell : MLArray
    {
        private readonly MLArray[] cells;

        public MLCell(string name, int[] dims) : base(name, dims, mxCELL_CLASS)
        {
            int count = 1;
            foreach (int d in dims)
            {
                count *= d;
            }
            cells = new MLArray[count];
        }

        public MLArray this[int index]
        {
            set { cells[index] = value; }
        }

        internal override void WriteData(MatStream output)
        {
            foreach (MLArray cell in cells)
            {
                output.WriteMatrix(cell ?? new MLDouble(null, new double[0][]));
            }
        }
    }

    /// <summary>
    /// A character array of one row, stored as miUINT16.
    /// </summary>
    public class MLChar : MLArray
    {
        private readonly string value;

        public MLChar(string name, string value) : base(name, new int[] { 1, value.Length }, mxCHAR_CLASS)
        {
            this.value = value;
        }

        internal override void WriteData(MatStream output)
        {
            MemoryStream data = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(data);
            foreach (char c in value)
            {
                writer.Write((ushort)c);
            }
            output.WriteElement(MatStream.miUINT16, data.ToArray());
        }
    }

    /// <summary>
    /// A real double matrix given by rows; every row must have the length of the first.
    /// </summary>
    public class MLDouble : MLArray
    {
        private readonly double[][] rows;

        public MLDouble(string name, double[][] rows)
            : base(name, new int[] { rows.Length, rows.Length > 0 ? rows[0].Length : 0 }, mxDOUBLE_CLASS)
        {
            this.rows = rows;
        }

        internal override void WriteData(MatStream output)
        {
            MemoryStream data = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(data);
            for (int col = 0; col < Dimensions[1]; col++)
            {
                for (int row = 0; row < Dimensions[0]; row++)
                {
                    writer.Write(rows[row][col]);
                }
            }
            output.WriteElement(MatStream.miDOUBLE, data.ToArray());
        }
    }
}
