// Stand-in for the network printers (not the real device). It speaks the tool's frame protocol:
// a search socket on 0.0.0.0:163, and for each printer a UDP socket on its own address, port 163,
// and a TCP listener on its address, port 9100, for the test page.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace VelneVex.Stubs
{
    /// <summary>
    /// Hosts the printers and answers each broadcast search with one reply frame a printer.
    /// </summary>
    public class StandInPrinters : IDisposable
    {
        public const int UdpPort = 163;
        public readonly List<StandInPrinter> Printers = new List<StandInPrinter>();
        private readonly Socket SearchSocket;

        public StandInPrinters(params string[] Addresses)
        {
            SearchSocket = StandInPrinter.OpenUdp(IPAddress.Any);
            for (int i = 0; i < Addresses.Length; i++)
            {
                Printers.Add(new StandInPrinter(i + 1, Addresses[i]));
            }
            StandInPrinter.Listen(SearchSocket, AnswerSearch);
        }

        private void AnswerSearch(byte[] Buf, int Len, EndPoint Sender)
        {
            if (StandInPrinter.Command(Buf, Len) != 0x20)
            {
                return;
            }
            foreach (StandInPrinter Printer in Printers.ToArray())
            {
                if (Printer.Running)
                {
                    Console.WriteLine(Printer.IPAddr + ": search from " + Sender);
                    SearchSocket.SendTo(Printer.SearchReply(), Sender);
                }
            }
        }

        public void Dispose()
        {
            SearchSocket.Close();
            foreach (StandInPrinter Printer in Printers)
            {
                Printer.Stop();
            }
        }
    }

    /// <summary>
    /// One printer: its network settings, the settings it was started with, and its sockets.
    /// </summary>
    public class StandInPrinter
    {
        public readonly byte[] Mac;
        public string IPAddr, GateWay, MaskAddr;
        public int Port = 9100;
        public byte DHCPSwitch = 0;
        public string Name, Type, Version = "V1.1", Firmware;
        public int PagesPrinted = 0;
        public bool Running { get { return Udp != null; } }
        private readonly string[] StartSettings;
        private Socket Udp;
        private TcpListener Tcp;

        public StandInPrinter(int Number, string Address)
        {
            Mac = new byte[] { 0x00, 0x1A, 0x2B, 0x3C, 0x4D, (byte)Number };
            Name = "网络打印机" + Number;
            Type = "热敏票据打印机";
            Firmware = "FW-" + Number.ToString("D4");
            IPAddr = Address;
            GateWay = Address.Substring(0, Address.LastIndexOf('.')) + ".1";
            MaskAddr = "255.255.255.0";
            StartSettings = new string[] { IPAddr, GateWay, MaskAddr };
            MoveTo(IPAddr);
        }

        public static Socket OpenUdp(IPAddress Address)
        {
            Socket S = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            S.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            S.Bind(new IPEndPoint(Address, StandInPrinters.UdpPort));
            return S;
        }

        /// <summary>
        /// Hands each datagram that S receives to Handle, on a thread of its own, until S closes.
        /// </summary>
        public static void Listen(Socket S, Action<byte[], int, EndPoint> Handle)
        {
            new Thread(() =>
            {
                byte[] Buf = new byte[1024];
                EndPoint Sender = new IPEndPoint(IPAddress.Any, 0);
                while (true)
                {
                    int Len;
                    try
                    {
                        Len = S.ReceiveFrom(Buf, ref Sender);
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    Handle(Buf, Len, Sender);
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Frame: 0x10 0xFF, command, parameter length (high byte first), parameters, byte sum.
        /// </summary>
        public static byte[] Frame(int Cmd, byte[] Para)
        {
            byte[] F = new byte[Para.Length + 6];
            F[0] = 0x10;
            F[1] = 0xFF;
            F[2] = (byte)Cmd;
            F[3] = (byte)(Para.Length >> 8);
            F[4] = (byte)Para.Length;
            Array.Copy(Para, 0, F, 5, Para.Length);
            for (int i = 0; i < F.Length - 1; i++)
            {
                F[F.Length - 1] += F[i];
            }
            return F;
        }

        /// <summary>
        /// The command of a well-formed frame, or -1.
        /// </summary>
        public static int Command(byte[] F, int Len)
        {
            byte Sum = 0;
            for (int i = 0; i < Len - 1; i++)
            {
                Sum += F[i];
            }
            bool Valid = Len >= 6 && F[0] == 0x10 && F[1] == 0xFF && Len == 6 + (F[3] << 8) + F[4] && Sum == F[Len - 1];
            return Valid ? F[2] : -1;
        }

        /// <summary>
        /// The 141 parameter bytes of a search reply: MAC, IP, gateway, mask, port, DHCP, then the
        /// name, type, version and firmware as GBK text, each padded with zeros to 30 bytes.
        /// </summary>
        public byte[] SearchReply()
        {
            List<byte> P = new List<byte>(Mac);
            P.AddRange(IPAddress.Parse(IPAddr).GetAddressBytes());
            P.AddRange(IPAddress.Parse(GateWay).GetAddressBytes());
            P.AddRange(IPAddress.Parse(MaskAddr).GetAddressBytes());
            P.Add((byte)(Port >> 8));
            P.Add((byte)Port);
            P.Add(DHCPSwitch);
            foreach (string Text in new string[] { Name, Type, Version, Firmware })
            {
                byte[] Field = new byte[30];
                byte[] Gbk = Encoding.GetEncoding("GBK").GetBytes(Text);
                Array.Copy(Gbk, Field, Math.Min(Gbk.Length, 29));
                P.AddRange(Field);
            }
            return Frame(0x20, P.ToArray());
        }

        /// <summary>
        /// Closes the sockets on the old address and opens them on Address.
        /// </summary>
        private void MoveTo(string Address)
        {
            Stop();
            IPAddress Ip = IPAddress.Parse(Address);
            Udp = OpenUdp(Ip);
            Tcp = new TcpListener(Ip, 9100);
            Tcp.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            Tcp.Start();
            Socket U = Udp;
            TcpListener T = Tcp;
            Listen(U, (Buf, Len, Sender) =>
            {
                lock (this)
                {
                    Handle(U, Buf, Len, Sender);
                }
            });
            new Thread(() => TcpLoop(T)) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            if (Udp != null)
            {
                Udp.Close();
                Tcp.Stop();
                Udp = null;
            }
        }

        private void Handle(Socket S, byte[] Buf, int Len, EndPoint Sender)
        {
            string OldIp = IPAddr;
            switch (Command(Buf, Len))
            {
                case 0x20:
                    Console.WriteLine(IPAddr + ": search from " + Sender);
                    S.SendTo(SearchReply(), Sender);
                    return;
                case 0x22:
                    if (Buf[5] == 0 && Len >= 6 + 15)
                    {
                        IPAddr = new IPAddress(new byte[] { Buf[6], Buf[7], Buf[8], Buf[9] }).ToString();
                        GateWay = new IPAddress(new byte[] { Buf[10], Buf[11], Buf[12], Buf[13] }).ToString();
                        MaskAddr = new IPAddress(new byte[] { Buf[14], Buf[15], Buf[16], Buf[17] }).ToString();
                        Port = Buf[18] * 256 + Buf[19];
                    }
                    else if (Buf[5] == 1 && Len >= 6 + 3)
                    {
                        Port = Buf[6] * 256 + Buf[7];
                    }
                    else
                    {
                        return;
                    }
                    DHCPSwitch = Buf[5];
                    Console.WriteLine(OldIp + ": set " + (DHCPSwitch == 0 ? "static " + IPAddr + " gateway " + GateWay + " mask " + MaskAddr : "DHCP") + " port " + Port);
                    break;
                case 0x23:
                    IPAddr = StartSettings[0];
                    GateWay = StartSettings[1];
                    MaskAddr = StartSettings[2];
                    Port = 9100;
                    DHCPSwitch = 0;
                    Console.WriteLine(OldIp + ": factory restore to " + IPAddr);
                    break;
                default:
                    return;
            }
            S.SendTo(Frame(Buf[2], new byte[0]), Sender);
            if (IPAddr != OldIp)
            {
                try
                {
                    MoveTo(IPAddr);
                }
                catch (SocketException Error)
                {
                    Console.WriteLine(IPAddr + ": cannot bind: " + Error.Message);
                }
            }
        }

        private void TcpLoop(TcpListener T)
        {
            while (true)
            {
                Socket Client;
                try
                {
                    Client = T.AcceptSocket();
                }
                catch (Exception)
                {
                    return;
                }
                using (Client)
                {
                    byte[] Buf = new byte[512];
                    int Len = Client.Receive(Buf);
                    if (Command(Buf, Len) == 0x24)
                    {
                        PagesPrinted++;
                        Console.WriteLine(IPAddr + ": test page");
                        Client.Send(Frame(0x24, new byte[0]));
                    }
                }
            }
        }
    }
}
