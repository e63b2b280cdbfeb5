// Stand-in for the aircraft: the Tortalix link as the aircraft side speaks it (frames, UDP and
// TCP), so that GarsaNex can be run and tested without the real aircraft.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Aircraft
{
    /// <summary>
    /// Frames: magic 250, length, id_src, item, subitem, data, then the CRC16 (low, high) over
    /// length..data. The aircraft sends id_src CLIENT (1).
    /// </summary>
    public class Link
    {
        public delegate void FrameHandler(byte item, byte subitem, byte[] data);

        const byte Magic = 250;
        const byte IdSrcClient = 1;

        readonly IPEndPoint gcsUdp;
        readonly UdpClient udp;
        readonly TcpListener listener;
        readonly object tcpLock = new object();
        Socket tcp;
        readonly FrameHandler handler;

        public Link(IPAddress address, int udpPort, int tcpPort, IPAddress gcsAddress, FrameHandler handler)
        {
            this.handler = handler;
            gcsUdp = new IPEndPoint(gcsAddress, udpPort);
            udp = new UdpClient();
            udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            udp.Client.Bind(new IPEndPoint(address, udpPort));
            listener = new TcpListener(address, tcpPort);
            listener.Start();
            Start(UdpWorker);
            Start(TcpWorker);
        }

        static void Start(ThreadStart worker)
        {
            Thread thread = new Thread(worker);
            thread.IsBackground = true;
            thread.Start();
        }

        void UdpWorker()
        {
            List<byte> pending = new List<byte>();
            while (true)
            {
                IPEndPoint from = null;
                byte[] datagram;
                try
                {
                    datagram = udp.Receive(ref from);
                }
                catch (SocketException)
                {
                    continue;
                }
                pending.AddRange(datagram);
                Parse(pending);
            }
        }

        /// <summary>
        /// One ground station at a time; after it closes the next connection is accepted.
        /// </summary>
        void TcpWorker()
        {
            byte[] buffer = new byte[4096];
            while (true)
            {
                Socket client = listener.AcceptSocket();
                Console.WriteLine("TCP connected: " + client.RemoteEndPoint);
                lock (tcpLock)
                {
                    tcp = client;
                }
                List<byte> pending = new List<byte>();
                try
                {
                    int length;
                    while ((length = client.Receive(buffer)) > 0)
                    {
                        for (int i = 0; i < length; i++)
                        {
                            pending.Add(buffer[i]);
                        }
                        Parse(pending);
                    }
                }
                catch (Exception)
                {
                }
                lock (tcpLock)
                {
                    tcp = null;
                    client.Close();
                }
                Console.WriteLine("TCP closed");
            }
        }

        /// <summary>
        /// Takes every whole frame off the front of pending; a byte that starts no valid frame is
        /// dropped.
        /// </summary>
        void Parse(List<byte> pending)
        {
            while (pending.Count > 0)
            {
                if (pending[0] != Magic)
                {
                    pending.RemoveAt(0);
                    continue;
                }
                if (pending.Count < 7 || pending.Count < pending[1] + 7)
                {
                    return;
                }
                int length = pending[1];
                byte[] frame = pending.GetRange(0, length + 7).ToArray();
                ushort crc = Crc(frame, 1, length + 4);
                if (frame[length + 5] != (crc & 0xff) || frame[length + 6] != (crc >> 8))
                {
                    pending.RemoveAt(0);
                    continue;
                }
                pending.RemoveRange(0, length + 7);
                byte[] data = new byte[length];
                Array.Copy(frame, 5, data, 0, length);
                handler(frame[3], frame[4], data);
            }
        }

        static ushort Crc(byte[] bytes, int start, int count)
        {
            ushort crc = 0xffff;
            for (int i = start; i < start + count; i++)
            {
                byte tmp = (byte)(bytes[i] ^ (byte)(crc & 0xff));
                tmp ^= (byte)(tmp << 4);
                crc = (ushort)((crc >> 8) ^ (tmp << 8) ^ (tmp << 3) ^ (tmp >> 4));
            }
            return crc;
        }

        static byte[] Frame(byte item, byte subitem, byte[] data)
        {
            byte[] frame = new byte[data.Length + 7];
            frame[0] = Magic;
            frame[1] = (byte)data.Length;
            frame[2] = IdSrcClient;
            frame[3] = item;
            frame[4] = subitem;
            data.CopyTo(frame, 5);
            ushort crc = Crc(frame, 1, data.Length + 4);
            frame[data.Length + 5] = (byte)(crc & 0xff);
            frame[data.Length + 6] = (byte)(crc >> 8);
            return frame;
        }

        public void SendUdp(byte item, byte subitem, byte[] data)
        {
            byte[] frame = Frame(item, subitem, data);
            udp.Send(frame, frame.Length, gcsUdp);
        }

        /// <summary>
        /// Dropped while no ground station is connected.
        /// </summary>
        public void SendTcp(byte item, byte subitem, byte[] data)
        {
            byte[] frame = Frame(item, subitem, data);
            lock (tcpLock)
            {
                if (tcp == null)
                {
                    return;
                }
                try
                {
                    tcp.Send(frame);
                }
                catch (Exception)
                {
                    tcp.Close();
                }
            }
        }
    }

    /// <summary>
    /// Little-endian packing of the Tortalix structs; text goes as fixed-size ANSI fields.
    /// </summary>
    public class Packer
    {
        readonly MemoryStream stream = new MemoryStream();
        readonly BinaryWriter writer;

        public Packer()
        {
            writer = new BinaryWriter(stream);
        }

        public Packer Byte(int value) { writer.Write((byte)value); return this; }
        public Packer Short(int value) { writer.Write((short)value); return this; }
        public Packer Int(int value) { writer.Write(value); return this; }
        public Packer Float(double value) { writer.Write((float)value); return this; }
        public Packer Double(double value) { writer.Write(value); return this; }
        public Packer Bytes(byte[] value, int size)
        {
            byte[] field = new byte[size];
            Array.Copy(value, field, Math.Min(size, value.Length));
            writer.Write(field);
            return this;
        }
        public Packer Text(string value, int size)
        {
            return Bytes(Encoding.ASCII.GetBytes(value), size);
        }
        public byte[] ToArray()
        {
            return stream.ToArray();
        }

        public static string Text(byte[] data, int start, int size)
        {
            return Encoding.ASCII.GetString(data, start, Math.Min(size, data.Length - start)).Split('\0')[0];
        }
    }
}
