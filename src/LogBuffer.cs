/*
 * Parses a seekable binary log stream into typed rows kept in memory. The constructor checks the
 * two header bytes and then makes two passes from the start. The first pass collects layout
 * records (header plus 0x80), keyed by type byte. The second decodes each data record whose type
 * has a layout, turning every field into a double column and collecting text and picture payloads.
 * Describer holds every accepted layout, DescriberReal only those that had at least one data
 * record, and Data holds decoded rows per layout name; the getters project one column of those
 * rows by label or position.
 */
using MathNet.Numerics;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace GarsaNex
{
    public class LogBuffer : IDisposable
    {
        /// <summary>
        /// Every layout accepted in the first pass, keyed by type byte; a later layout with the
        /// same type replaces the earlier one.
        /// </summary>
        private Dictionary<byte, LogDescriber> Describer = new Dictionary<byte, LogDescriber>();
        /// <summary>
        /// Subset of Describer whose type appeared in at least one data record; GetLogDescribers
        /// and both label lookups only see these.
        /// </summary>
        private Dictionary<byte, LogDescriber> DescriberReal = new Dictionary<byte, LogDescriber>();
        /// <summary>
        /// Rows per layout name, created empty in the first pass so that every declared name is a
        /// valid key even when it has no rows.
        /// </summary>
        private Dictionary<string, List<LogData>> Data = new Dictionary<string, List<LogData>>();
        /// <summary>
        /// Payloads of every 'P' field of every record, in stream order, whatever the layout.
        /// </summary>
        private List<LogDataPicture> dataPicList = new List<LogDataPicture>(); 

        /// <summary>
        /// Every record starts with these two bytes, and the stream itself must start with them to
        /// be parsed at all.
        /// </summary>
        private const byte HEAD_BYTE1 = 0xAB;
        private const byte HEAD_BYTE2 = 0xCD;

        /// <summary>
        /// Fixed widths of the NUL-padded ASCII name, format and label fields in a layout record.
        /// </summary>
        private const byte nameLength = 8;
        private const byte formatLength = 24;
        private const byte labelLength = 72;

        /// <summary>
        /// Byte size of one 'P' field, used both by the size check in FormatSize and by the copy in
        /// DataInit.
        /// </summary>
        private const int picSize = 4096;

        public List<LogDataPicture> GetLogDataPicList()
        {
            // Callers get null rather than an empty list when no record carried a picture.
            if (dataPicList.Count > 0)
                return dataPicList;
            else return null;
        }

        public List<LogData> GetLogDataList(string name)
        {
            if (Data.ContainsKey(name))
            {
                return Data[name];
            } else
            {
                return null;
            }
        }

        public LogDescriber GetLogDescriber(string name)
        {
            // Searches all declared layouts, including ones that never had data; with duplicate
            // names the first one in dictionary enumeration order wins.
            foreach (var item in Describer.Values)
            {
                if (item.name.Equals(name))
                {
                    return item;
                }
            }
            return null;
        }

        public LogDescriber[] GetLogDescribers()
        {
            // Sized by DescriberReal, and every DescriberReal entry comes from Describer under the
            // same key, so the loop fills every slot; the order follows Describer.
            LogDescriber[] tmp = new LogDescriber[DescriberReal.Count];
            int index = 0;
            foreach (var item in Describer.Values)
            {
                if (DescriberReal.ContainsKey(item.type))
                {
                    tmp[index] = item;
                    index++;
                }
            }
            return tmp;
        }

        /// <summary>
        /// Throws if the name has no layout. Returns null if no label matches. If a label appears
        /// more than once, the last match gives the result.
        /// </summary>
        public LogItem[] GetLogItems(string name, string item_name)
        {
            List<LogData> logData = Data[name];
            LogItem[] logItems = null;
            int index = 0;
            int i = 0;

            // Only layouts that had data records are searched, so a declared name with no rows
            // returns null even though Data[name] exists.
            foreach (var item in DescriberReal.Values)
            {
                if (item.name.Equals(name))
                {
                    // Label i selects column i of each row, so labels line up with format
                    // characters by position; e.g. format "TBf" with labels "time,mode,speed" maps
                    // "speed" to data[2].
                    for (i = 0; i < item.labels.Length; i++)
                    {
                        if (item.labels[i].Equals(item_name))
                        {
                            // Rebuilt on each match, holding one item per row of this name.
                            logItems = new LogItem[logData.Count];
                            index = 0;
                            foreach (var logDataTmp in logData)
                            {
                                logItems[index] = new LogItem();
                                logItems[index].num = logDataTmp.num;
                                logItems[index].time = logDataTmp.time;

                                logItems[index].data = logDataTmp.data[i];

                                index++;
                            }
                        }
                    }
                }
            }
            return logItems;
        }

        /// <summary>
        /// Needs a layout named "MSG"; it throws otherwise. The level column is the position of the
        /// "level" label in the MSG layout.
        /// </summary>
        public MsgItem[] GetMsgItems()
        {
            List<LogData> logData = Data["MSG"];
            MsgItem[] msgItems = null;
            int index = 0;
            int i = 0;

            foreach (var item in DescriberReal.Values)
            {
                if (!item.name.Equals("MSG")) continue;
                for (i = 0; i < item.labels.Length; i++)
                {
                    if (item.labels[i].Equals("level"))
                    {
                        msgItems = new MsgItem[logData.Count];
                        index = 0;
                        foreach (var logDataTmp in logData)
                        {
                            msgItems[index] = new MsgItem();
                            msgItems[index].num = logDataTmp.num;
                            msgItems[index].time = logDataTmp.time;
                            // The level column is stored as a double and truncated to int here.
                            msgItems[index].level = (int)logDataTmp.data[i];

                            // Holds the text of the row's last 'Z' field, or null if its format
                            // has none.
                            msgItems[index].msg =  logDataTmp.message;

                            index++;
                        }
                    }
                }
            }
            return msgItems;
        }

        /// <summary>
        /// Picks the column by position with no label lookup; index must be below the format length
        /// of every row of that name.
        /// </summary>
        public LogItem[] GetLogItems(string name, int index)
        {
            List<LogData> logData = Data[name];
            LogItem[] logItems = new LogItem[logData.Count];
            int i = 0;
            foreach (var item in logData)
            {
                logItems[i] = new LogItem();
                logItems[i].num = item.num;
                logItems[i].time = item.time;

                logItems[i].data = item.data[index];
                i++;
            }
            return logItems;
        }

        public class MsgItem
        {
            public double num;
            public double time;
            public int level;
            public string msg;
        }

        public class LogItem
        {
            public double num;
            public double time;
            public double data;
        }
                
        /// <summary>
        /// length is the full record size, counting the two header bytes and the type byte; labels
        /// is label split on commas.
        /// </summary>
        public class LogDescriber
        {
            public byte type;
            public int length;
            public string name;
            public string format;
            public string label;
            public string[] labels;
        }

        /// <summary>
        /// data has one entry per format character; number[j] is false for 'Z' and 'P' columns,
        /// whose data entry is 0; time is the last 'T' field, or 0 if there is none.
        /// </summary>
        public class LogData
        {
            public int type;
            public int num;
            public double time;
            public bool[] number;
            public double[] data;
            public string message;
        }

        public class LogDataPicture
        {
            public double time;
            public byte[] pic;
        }

        /// <summary>
        /// Uses ReadByte, Seek and Length, so the stream must be seekable; if the first two bytes
        /// don't match, nothing is parsed and every collection stays empty.
        /// </summary>
        public LogBuffer(System.IO.Stream stream)
        {
            if (stream.ReadByte() == HEAD_BYTE1 && stream.ReadByte() == HEAD_BYTE2)
            {
                // Rewinds because the header check consumed two bytes and the first record starts
                // at offset 0.
                stream.Seek(0, System.IO.SeekOrigin.Begin);

                DescriberInit(stream);
                // Decoding runs only after all layouts are known, so a layout placed later in the
                // stream still applies to earlier data records.
                stream.Seek(0, System.IO.SeekOrigin.Begin);
                DataInit(stream);
            }
        }

        public void Clear()
        {
            Describer.Clear();
            DescriberReal.Clear();
            Data.Clear();
        }

        private void DescriberInit(System.IO.Stream stream)
        {
            
            long streamLeng = stream.Length;
            while(stream.Position < streamLeng)
            {
                // The && chain stops at the first mismatch, so only the bytes up to it are
                // consumed and the scan resumes right after.
                if (stream.ReadByte() == HEAD_BYTE1
                    && stream.ReadByte() == HEAD_BYTE2
                    && stream.ReadByte() == 0x80 )
                {
                    // One buffer sized for the widest fixed field (72 bytes).
                    byte[] tmp = new byte[100];
                    LogDescriber logDescriber = new LogDescriber();


                    logDescriber.type = (byte)stream.ReadByte();

                    tmp.Initialize();
                    stream.Read(tmp, 0, 4);
                    logDescriber.length = BitConverter.ToInt32(tmp, 0);

                    tmp.Initialize();
                    stream.Read(tmp, 0, nameLength);
                    // GetString decodes all 100 bytes; this works because each field is at least
                    // as long as the one before it and the rest of the buffer stays zero, which
                    // Trim removes.
                    logDescriber.name = Encoding.ASCII.GetString(tmp).Trim('\0');

                    tmp.Initialize();
                    stream.Read(tmp, 0, formatLength);
                    logDescriber.format = Encoding.ASCII.GetString(tmp).Trim('\0');

                    tmp.Initialize();
                    stream.Read(tmp, 0, labelLength);
                    logDescriber.label = Encoding.ASCII.GetString(tmp).Trim('\0');
                    logDescriber.labels = logDescriber.label.Split(',');

                    // Rejects layouts whose length can't hold the header plus the format's fields;
                    // e.g. format "TBf" needs 9 bytes, so length must be at least 12. The layout
                    // body has already been read, so the scan continues after it.
                    if (logDescriber.length < 3
                        || logDescriber.length - 3 > streamLeng
                        || FormatSize(logDescriber.format) > logDescriber.length - 3)
                    {
                        continue;
                    }

                    // A duplicate type overwrites the layout, and a repeated name resets that
                    // name's row list to empty.
                    Describer[logDescriber.type] = logDescriber;
                    Data[logDescriber.name] = new List<LogData>();
                }
            }
        }

        /// <summary>
        /// Unknown format characters count as zero bytes, which matches DataInit, where they
        /// consume nothing.
        /// </summary>
        private static int FormatSize(string format)
        {
            int size = 0;
            foreach (var c in format)
            {
                switch (c)
                {
                    case 'b': case 'B': case 'M': size += sizeof(byte); break;
                    case 'h': case 'H': size += sizeof(Int16); break;
                    case 'i': case 'I': case 'f': case 'T': size += sizeof(Int32); break;
                    case 'q': case 'Q': case 'd': size += sizeof(Int64); break;
                    case 'Z': size += 64; break;
                    case 'P': size += picSize; break;
                    default: break;
                }
            }
            return size;
        }

        private void DataInit(System.IO.Stream stream)
        {
            long streamLeng = stream.Length;
            // Counts every header pair, including layout records and records of unknown type, so
            // num is an ordinal among headers rather than a row index; e.g. two layouts followed
            // by one data record give that row num 3.
            int num = 0;
            while (stream.Position < streamLeng)
            {
                if (stream.ReadByte() == HEAD_BYTE1
                    && stream.ReadByte() == HEAD_BYTE2)
                {
                    num++;
                    byte type = (byte)stream.ReadByte();

                    // Layout records and records of undeclared types are skipped here, and the
                    // outer scan steps through their bytes one at a time.
                    if (type != 0x80 && Describer.ContainsKey(type)) {
                        LogDescriber logDescriber = Describer[type];
                        int readedLength = 0;
                        int j = 0;
                        // Marks this layout as having data, which makes it visible to
                        // GetLogDescribers and the label lookups.
                        DescriberReal[type] = logDescriber;

                        LogData logData = new LogData();
                        logData.type = type;
                        logData.num = num;
                        // The buffer has the full record length, but only length-3 bytes are
                        // filled; the check in DescriberInit guarantees the format's fields fit in
                        // those bytes.
                        byte[] tmp = new byte[logDescriber.length];
                        tmp.Initialize();
                        // The read continues from just after the type byte, so after a decoded
                        // record the scan resumes at the next header. A record cut short by the end
                        // of the file is not decoded.
                        if (stream.Read(tmp, 0, logDescriber.length-3) < logDescriber.length-3) break;
                        int dataLength = logDescriber.format.Length;
                        logData.number = new bool[dataLength];
                        logData.data = new double[dataLength];

                        // j walks format characters while readedLength walks bytes; an unknown
                        // character leaves data[j] at 0 with number[j] true.
                        foreach (var format in logDescriber.format)
                        {
                            logData.number[j] = true;
                            switch (format)
                            {
                                case 'b':
                                    logData.data[j] = (sbyte)tmp[readedLength];
                                    readedLength += sizeof(sbyte);
                                    break;
                                case 'B':
                                    logData.data[j] = tmp[readedLength];
                                    readedLength += sizeof(byte);
                                    break;
                                case 'h':
                                    // BitConverter reads multi-byte values in the host's byte
                                    // order.
                                    logData.data[j] = BitConverter.ToInt16(tmp, readedLength);
                                    readedLength += sizeof(Int16);
                                    break;
                                case 'H':
                                    logData.data[j] = BitConverter.ToUInt16(tmp, readedLength);
                                    readedLength += sizeof(UInt16);
                                    break;
                                case 'i':
                                    logData.data[j] = BitConverter.ToInt32(tmp, readedLength);
                                    readedLength += sizeof(Int32);
                                    break;
                                case 'I':
                                    logData.data[j] = BitConverter.ToUInt32(tmp, readedLength);
                                    readedLength += sizeof(UInt32);
                                    break;
                                case 'q':
                                    logData.data[j] = BitConverter.ToInt64(tmp, readedLength);
                                    readedLength += sizeof(Int64);
                                    break;
                                case 'Q':
                                    logData.data[j] = BitConverter.ToUInt64(tmp, readedLength);
                                    readedLength += sizeof(UInt64);
                                    break;
                                case 'f':
                                    logData.data[j] = BitConverter.ToSingle(tmp, readedLength);
                                    readedLength += sizeof(Single);
                                    break;
                                case 'T':   // time
                                    logData.data[j] = BitConverter.ToSingle(tmp, readedLength);
                                    // With several 'T' fields, the last one becomes the row's
                                    // time.
                                    logData.time = logData.data[j];
                                    readedLength += sizeof(Single);
                                    break;
                                case 'd':
                                    logData.data[j] = BitConverter.ToDouble(tmp, readedLength);
                                    readedLength += sizeof(Double);
                                    break;
                                case 'M':   // mode
                                    logData.data[j] = (sbyte)tmp[readedLength];
                                    readedLength += sizeof(sbyte);
                                    break;
                                case 'Z':
                                    logData.number[j] = false;
                                    logData.data[j] = 0;
                                    // Takes exactly 64 bytes, decoded with Encoding.Default, so
                                    // the result depends on the runtime's default encoding;
                                    // trailing NULs are kept, and a later 'Z' replaces the
                                    // message.
                                    logData.message = Encoding.Default.GetString(tmp.Skip(readedLength).Take(64).ToArray());
                                    readedLength += 64;
                                    break;
                                case 'P':   // picture
                                    logData.number[j] = false;
                                    logData.data[j] = 0;
                                    LogDataPicture ldp = new LogDataPicture();
                                    // Uses the time decoded so far, so a 'T' that comes after 'P'
                                    // in the format leaves the picture with time 0.
                                    ldp.time = logData.time;
                                    ldp.pic = new byte[picSize];
                                    Array.Copy(tmp, readedLength, ldp.pic, 0, picSize);
                                    dataPicList.Add(ldp);
                                    readedLength += picSize;
                                    break;
                                default:
                                    break;
                            }
                            j++;
                        }                        
                        // Rows are appended in stream order under the layout's name, so two types
                        // sharing one name share one list.
                        Data[logDescriber.name].Add(logData);
                    }                    
                }
            }
        }

        void IDisposable.Dispose()
        {
        }
    }
}
