/*
 * Carries the base class's encoded traffic over the network: UDP for unreliable sends and
 * receives, TCP for sends flagged safe. The constructor starts three endless background loops. Two
 * receive loops feed their own decoder state, and the third loop handles timing, heartbeat timeout
 * and opening the TCP link. connect() must be called before anything is sent or received, because
 * connectStart gates every loop. The loops share tcpClient, tcpConnected, connectStart and the
 * online and init flags with the public methods.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Timers;
using System.Linq;
using System.IO;

namespace GarsaNex.TortaLix
{
    public class TortalixNet : TortalixBase
    {
        /// <summary>
        /// These endpoint settings are static and shared by every instance. The UDP endpoints read
        /// them only in connect(), while the TCP endpoint is rebuilt from them on each connect
        /// attempt.
        /// </summary>
        private static string clientAddr = "192.168.100.1";
        private static int udpPort = 9696;
        private static int tcpPort = 9697;

        private Thread udpReceiveThread;
        private Thread tcpReceiveThread;

        /// <summary>
        /// tcpBuffer is fixed at 2048 bytes, so a single TCP receive decodes at most that much.
        /// udpBuffer is replaced by every datagram.
        /// </summary>
        byte[] udpBuffer;
        byte[] tcpBuffer;

        UdpClient udpClient;
        Socket tcpClient;

        static IPEndPoint udpReceivePoint;
        static IPEndPoint udpSendPoint;
        static EndPoint tcpEndPoint;

        /// <summary>
        /// Each transport keeps its own decoder state, passed by ref to decode, so bytes from one
        /// stream never mix with bytes from the other.
        /// </summary>
        static decode_s decodeUdp;
        static decode_s decodeTcp;

        /// <summary>
        /// connectStart is set only by connect() and cleared by disconnect(). tcpConnected is set
        /// by the main loop after a successful connect and cleared on any send or receive failure,
        /// on timeout, and by reconnect() or disconnect().
        /// </summary>
        bool tcpConnected;
		bool connectStart;

        public TortalixNet()
        {
            // Both decoders are initialised before the threads start, because the receive loops
            // hand them to decode.
            tcpBuffer = new byte[2048];

            decode_init(ref decodeUdp, DECODERTYPE.UDP);
            decode_init(ref decodeTcp, DECODERTYPE.TCP);

            udpReceiveThread = new Thread(udpReceiveWorker);
            udpReceiveThread.IsBackground = true;
            udpReceiveThread.Start();

            tcpReceiveThread = new Thread(tcpReceiveWorker);
            tcpReceiveThread.IsBackground = true;
            tcpReceiveThread.Start();

            mainUpdater = new Thread(mainUpdate);
            mainUpdater.IsBackground = true;
            mainUpdater.Start();
        }

        public void setIP(String ip)
        {
            TortalixNet.clientAddr = ip;
        }

        public void setPort(int udp, int tcp)
        {
            TortalixNet.udpPort = udp;
            TortalixNet.tcpPort = tcp;
        }

        /// <summary>
        /// Unlike disconnect(), this keeps connectStart set. If the heartbeat is still fresh, the
        /// main loop marks the link online again and reopens TCP on its next pass.
        /// </summary>
        public void reconnect()
        {
            this.online = false;
            this.init = false;
            version_pilot_init     = false;
            this.version_flow_init = false;
            if (tcpConnected == true)
            {
                tcpClient.Close();
                tcpConnected = false;
            }
        }


        /// <summary>
        /// The old UDP client is closed first so its port is released before a new client binds the
        /// same port on any local address. Datagrams go to clientAddr on that same port.
        /// IPAddress.Parse throws on a malformed address, and TCP is opened later by the main loop.
        /// </summary>
        public void connect()
        {
            if (udpClient != null)
			{
				udpClient.Close();
			}

			udpReceivePoint = new IPEndPoint(IPAddress.Any, udpPort);
			udpSendPoint = new IPEndPoint(IPAddress.Parse(clientAddr), udpPort);

			udpClient = new UdpClient(udpReceivePoint);
			System.Diagnostics.Trace.TraceInformation("Net Connect to IP:"+clientAddr+" udpPort:"+udpPort+" tcpPort:"+tcpPort);
			connectStart = true;
        }

		/// <summary>
		/// The UDP client is left open, but with connectStart cleared, the receive loop stops
		/// reading from it and sends are skipped.
		/// </summary>
		public void disconnect()
		{
			System.Diagnostics.Trace.TraceInformation ("Net Disconnect");
			connectStart = false;
			online = false;
			init = false;
			version_pilot_init = false;
			version_flow_init = false;
			if (tcpConnected == true)
			{
				tcpClient.Close();
				tcpConnected = false;
			}
		}

        /// <summary>
        /// Safe data goes over TCP and is dropped while TCP is down. A TCP send failure closes the
        /// socket and clears tcpConnected so the main loop reconnects. UDP failures are only
        /// logged.
        /// </summary>
        public override void tortalixSend(byte[] data, int length, bool safe)
        {
            if (safe)
            {
                if ((tcpConnected == true) && (connectStart == true))
                {
                    try
                    {
                        tcpClient.Send(data, length, SocketFlags.None);
                    }
                    catch
                    {
                        System.Diagnostics.Trace.TraceInformation("TCP send failed");
                        tcpClient.Close();
                        tcpConnected = false;
                    }
                }
            }
            else
            {
				if (connectStart == true)
				{
					try
					{
						udpClient.Send(data, length, udpSendPoint);
					}
					catch
					{
						System.Diagnostics.Trace.TraceInformation("UDP send failed");
					}
				}
            }
        }

        void tcpReceiveWorker()
        {
            while (true)
            {
                if (tcpConnected && connectStart)
                {
                    // The socket this receive uses; the main loop may have opened a new one by the
                    // time it fails, and that one is left alone.
                    Socket client = tcpClient;
                    try
                    {
                        // Receive blocks until data arrives or the socket is closed.
                        int recvLen = client.Receive(tcpBuffer, tcpBuffer.Length, SocketFlags.None);
                        // Zero bytes means the aircraft closed the connection.
                        if (recvLen == 0) throw new SocketException();
                        decode(ref decodeTcp, tcpBuffer, recvLen);
                    }
                    catch
                    {
                        client.Close();
                        if (client == tcpClient) tcpConnected = false;
                    }
                }
                else
                {
                    Thread.Sleep(2);
                }
            }
        }

        void udpReceiveWorker()
        {
            while (true)
            {
                // A receive that fails, e.g. on the client connect() has just closed, is dropped;
                // the next pass uses the current client.
                try
                {
                    // Checking Available first keeps Receive from blocking on a client that
                    // connect() might replace.
                    if (connectStart && udpClient.Available > 0)
                    {
                        // Receive overwrites udpReceivePoint with the sender's endpoint. connect()
                        // rebuilds it before the next bind.
                        udpBuffer = udpClient.Receive(ref udpReceivePoint);
                        decode(ref decodeUdp, udpBuffer, udpBuffer.Count());
                    }
                    else
                    {
                        Thread.Sleep(2);
                    }
                }
                catch
                {
                    Thread.Sleep(2);
                }
            }
        }

        /// <summary>
        /// Adds each pass's elapsed seconds to three counters. Each counter resets to zero when it
        /// reaches its period rather than subtracting the period, so with the 10 ms sleep a 50 ms
        /// task can run every 50 to about 60 ms.
        /// </summary>
        void mainUpdate()
        {
            DateTime lastClock = DateTime.Now;
            double countDown1s = 0;
            double countDown50ms = 0;
            double countDown20ms = 0;

            while (true)
            {
                // This is the time since the last heartbeat arrived, in seconds, compared against
                // heartTimeoutThreshold below.
                double heartDiff = (DateTime.Now - heartReceiveTime).TotalMilliseconds / 1000;
                double cycleTime = (DateTime.Now - lastClock).TotalMilliseconds / 1000;
                lastClock = DateTime.Now;
                countDown1s += cycleTime;
                countDown50ms += cycleTime;
                countDown20ms += cycleTime;

                if (countDown1s >= 1f)
                {
                    // If heartCount rose by 20 during the last second, signal becomes 20 * 100 /
                    // 20 = 100, and 10 heartbeats give 50.
                    this.signal = (this.heartCount - this.heartCountBackup) * 100 / 20;
                    this.heartCountBackup = this.heartCount;

                    // Version requests repeat every second until their init flags become true.
                    if (version_pilot_init == false)
                    {
                        tortalix_encode_system_jalnozo_ver();
                    }
                    if (version_flow_init == false)
                    {
                        tortalix_encode_system_tortalix_ver();
                    }

                    countDown1s = 0;
                }

                if (countDown50ms >= 0.05)
                {
                    tortalix_encode_system_heart();

					countDown50ms = 0;
                }

                if (countDown20ms >= 0.02)
                {
                    tortalix_encode_control_stick(rcRoll, rcPitch, rcYaw, rcThrottle);
                    // A mode change is sent once, on the next 20 ms tick after rcModeUpdate is
                    // raised.
                    if ( rcModeUpdate == true)
                    {
                        tortalix_encode_control_mode(rcMode, rcModeParam1, rcModeParam2);
                        rcModeUpdate = false;
					}

					countDown20ms = 0;
                }

                // Requiring both online and init makes loss handling run once per timeout.
                // Afterwards online stays false until heartbeats resume. Versions and user names
                // are cleared so they are fetched again.
                if ((heartDiff > heartTimeoutThreshold) && (online == true) && (init == true))
                {
                    System.Diagnostics.Trace.TraceInformation("TortaLix lost");
                    tcpClient.Close();
                    tcpConnected = false;
                    online = false;
                    init = false;
                    version_pilot_init = false;
                    version_flow_init  = false;
                    version_pilot = "";
                    version_flow = "";
                    user1_name_init = false;
                    user2_name_init = false;
                    user3_name_init = false;
                    user4_name_init = false;
                }
                else if (heartDiff <= heartTimeoutThreshold)
                {
                    online = true;
                }

                // init marks the first pass after coming online, and it gates the TCP connect
                // below.
                if ((online == true) && (init == false))
                {
                    System.Diagnostics.Trace.TraceInformation("TortaLix online");
                    init = true;
                }

                // TCP is opened only once heartbeats show the link is up. A failed attempt leaves
                // tcpConnected false, so it is retried on the next pass.
                if ((init == true) && (tcpConnected == false) && (connectStart == true))
                {
                    EndPoint tcpEndpoint = new IPEndPoint(IPAddress.Parse(clientAddr), tcpPort);
                    try
                    {
                        tcpClient = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                        tcpClient.Connect(tcpEndpoint);
                        // tcpConnected is set before the requests are encoded, because
                        // tortalixSend drops safe sends while it is false.
                        tcpConnected = true;
                        tortalix_encode_control_status_rate((byte)ITEM_STATUS.BASIC_INFO, this.basicFreq);
                        tortalix_encode_control_status_rate((byte)ITEM_STATUS.MISSION_INFO, this.basicFreq);
                        tortalix_encode_control_status_rate((byte)ITEM_STATUS.GPS_INFO, this.gpsFreq);
                        tortalix_encode_control_status_rate((byte)ITEM_STATUS.SENSOR_INFO, this.sensorStatusFreq);
                        // SENSOR_CALIB_INFO is not requested here.
                        tortalix_encode_control_status_rate((byte)ITEM_STATUS.USER1_INFO, this.user1Freq);
                        tortalix_encode_control_status_rate((byte)ITEM_STATUS.USER2_INFO, this.user2Freq);
                        tortalix_encode_control_status_rate((byte)ITEM_STATUS.USER3_INFO, this.user3Freq);
                        tortalix_encode_control_status_rate((byte)ITEM_STATUS.USER4_INFO, this.user4Freq);
                        tortalix_encode_status_user1_name_info();
                        tortalix_encode_status_user2_name_info();
                        tortalix_encode_status_user3_name_info();
                        tortalix_encode_status_user4_name_info();
                        System.Diagnostics.Trace.TraceInformation("Tortalix Tcp Connect");
                    }
                    catch
                    {
                        System.Diagnostics.Trace.TraceInformation("Tortalix Tcp Connect failed");
                        tcpClient.Close();
                    }
                }

                // This sleep sets the loop's granularity and so the timing accuracy of every
                // counter.
                Thread.Sleep(10);
            }
        }
    }
}
