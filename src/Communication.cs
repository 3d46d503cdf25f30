/*
 * Wraps one UDP and one TCP socket for talking to a printer, returning 0 on success and -1 on
 * failure after showing the error in a message box. UdpInit() sets up non-blocking broadcast on
 * port 163, UdpInit(IPAddress) a blocking exchange with one host; UdpSend and UdpRecv then use
 * that socket. TCP needs TcpInit before TcpConnect, then TcpSend and TcpRecv on port 9100. The
 * static CheckLocalIp_DstIp overloads test whether a printer address shares its text up to the
 * last dot with an address of this machine.
 */
using System;
using System.Net.Sockets;
using System.Net;
using System.Windows.Forms;


namespace VelneVex
{
    public class Communication
    {
        #region Public

        /// <summary>
        /// BroadPort is the printer's UDP port for both broadcast and directed requests; RemotePort
        /// is its TCP port.
        /// </summary>
        const int BroadPort = 163;
        const Int16 LocalPort = 8888; 
        const Int16 RemotePort = 9100; 
        Socket UdpSocket = null;      //Udp socket
        Socket TcpSocket = null;      //Tcp
        /// <summary>
        /// These endpoints are filled in by the Init methods and read by the Connect, Send and Recv
        /// methods, so an Init call has to come first.
        /// </summary>
        IPEndPoint TcpServerIP_Port;
        IPEndPoint UdpBroadIP_Port; //Udp server ip, port  
        IPEndPoint UdpLocalIP_Port; //Localhost IP  
        IPEndPoint UdpRemoteIP_Port; //Remote Ip and Ip
        /// <summary>
        /// UdpRemoteEndPoint is passed by ref to ReceiveFrom, which replaces it with the sender of
        /// each datagram.
        /// </summary>
        EndPoint UdpRemoteEndPoint;


        public Communication()
        {
        }

        /// <summary>
        /// Closes each socket whenever it exists, and shuts down the TCP socket first if it is
        /// still connected.
        /// </summary>
        public void Release()
        {
            if (UdpSocket != null)
            {
                UdpSocket.Close();
            }
            if (TcpSocket != null && TcpSocket.Connected==true)
            {
                TcpSocket.Shutdown(SocketShutdown.Both);
            }
            if (TcpSocket != null)
            {
                TcpSocket.Close();
            }
        }
        #region Udp

        public void UdpInit()
        {
            //实例化 UDP 并初始化
            UdpSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            // PRINTER_BROADCAST, when set, names the address searched instead of 255.255.255.255.
            string BroadAddr = Environment.GetEnvironmentVariable("PRINTER_BROADCAST");
            // An unparsable PRINTER_BROADCAST value makes IPAddress.Parse throw here, outside the
            // try block below, so the exception reaches the caller.
            UdpBroadIP_Port = new IPEndPoint(string.IsNullOrEmpty(BroadAddr) ? IPAddress.Broadcast : IPAddress.Parse(BroadAddr), BroadPort);
            UdpLocalIP_Port = new IPEndPoint(IPAddress.Any, LocalPort);

            try
            {

                //设置 UDP 可以进行广播
                UdpSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
                // Non-blocking mode makes UdpRecv return -1 at once when no datagram is waiting,
                // instead of waiting for one.
                UdpSocket.Blocking = false;

                UdpRemoteIP_Port = new IPEndPoint(IPAddress.Any, 0);
                UdpRemoteEndPoint = UdpRemoteIP_Port;

            }
            catch (Exception Error)
            {
 
                MessageBox.Show("Initial error:"+Error.Message);
            }


        }


        public int UdpInit(IPAddress IpAddr)
        {
            //实例化 UDP 并初始化
            try
            {
                UdpSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                // Blocking with a 5000 ms receive timeout: UdpRecv waits up to five seconds for a
                // reply and then returns -1.
                UdpSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, 5000);
                UdpSocket.Blocking = true;
                UdpBroadIP_Port = new IPEndPoint(IpAddr, BroadPort);
                UdpRemoteIP_Port = new IPEndPoint(IPAddress.Any, 0);
                UdpRemoteEndPoint = UdpRemoteIP_Port;
            }
            catch (Exception Error)
            {
                MessageBox.Show("UDP Initialize:" + Error.Message);
                return -1;
            }

            return 0;
        
        
        }
        
        
        public int TcpInit(IPAddress IpAddr)
        {
            try
            {
                TcpSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                // The 5000 ms timeout bounds each blocking TcpRecv; the connection itself is made
                // later by TcpConnect.
                TcpSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, 5000);
                TcpServerIP_Port = new IPEndPoint(IpAddr, RemotePort);
            }
            catch (Exception Error)
            {
                MessageBox.Show("Tcp Initialize:" + Error.Message);
                return -1;
            }

            return 0;
        }
	//Tcp连接
	public int TcpConnect()
        {
            try
            {
                TcpSocket.Connect(TcpServerIP_Port);
            }
            catch (Exception Error)
            {
                MessageBox.Show("Connect error:" + Error.Message);
                return -1;
            }
            return 0;
        }

        public int UdpConnect()
        {
            try
            {
                UdpSocket.Connect(UdpBroadIP_Port);
            }
            catch (Exception Error)
            {
                MessageBox.Show("Connect error:" + Error.Message);
                return -1;
            }
            return 0;
        }

        public int TcpSend(Byte[] SendBuffer, int SendLen)
        {
            try
            {
                TcpSocket.Send(SendBuffer, SendLen, SocketFlags.None);
            }
            catch (Exception Error)
            {
                MessageBox.Show("Send error:+" + Error.Message);
                return -1;
            }

            return 0;
        }

        public int TcpRecv(ref Byte [] RecvBuffer,ref int RecvLen)
        {
                try
                {
                  // Reads at most the number of bytes already queued (Available) rather than
                  // waiting for a fixed size; RecvBuffer must have room for that many bytes or the
                  // call returns -1.
                  RecvLen=TcpSocket.Receive(RecvBuffer, 0, TcpSocket.Available, SocketFlags.None);
                }
                catch (Exception Error)
                {
                    MessageBox.Show("Recv Error:" + Error.Message);         
                    return -1;
                }
                return 0;
        }

        public int UdpSend(Byte[] SendBuffer, int SendLen)
        {
            // Datagrams go to the broadcast or printer endpoint chosen by the UdpInit overload;
            // exceptions are not caught here and reach the caller.
            UdpSocket.SendTo(SendBuffer, SendLen, SocketFlags.None, UdpBroadIP_Port);
            return 0;
        }

        public int UdpRecv(ref Byte[] RecvBuffer,ref int RecvLen)
        {
            try
            {
            // On success the byte count is both stored in RecvLen and returned, so callers can
            // test the result for -1 or use it as the length.
            RecvLen=UdpSocket.ReceiveFrom(RecvBuffer, ref UdpRemoteEndPoint);
        }
        catch
        {
            return -1;
        }
        return RecvLen;

    }
        #endregion

        static IPAddress[] GetLocalIp()
        {
            //这里得到是本机的IP,加入有两块网卡可能会的到两个值
            string name = Dns.GetHostName();
            
            IPHostEntry host = Dns.GetHostEntry(name);
            IPAddress[] address = host.AddressList;
            return address; 
        }

        public static int CheckLocalIp_DstIp(IPAddress DstIp)
        {
            int i = 0;
            int Count=0;
            IPAddress[] Address=GetLocalIp();
            String PtString=DstIp.ToString();
            Count=PtString.LastIndexOf('.') + 1;

            for (i = 0; i < Address.Length; i++)
            {
                string stringBuFen = Address[i].ToString();
                //比较字节
                if (String.Compare(PtString, 0, stringBuFen,0,Count)==0)
                {
                    break;
                }
            }
            
            //判断是否在同一网段内
            if (i == Address.Length)
            {
                MessageBox.Show("打印机和上位机不在同一网段！");
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Same test as the other overload, but the warning box appears only when ResultNeedShow is
        /// true; a mismatch returns -1 either way.
        /// </summary>
        public static int CheckLocalIp_DstIp(IPAddress DstIp,bool ResultNeedShow)
        {
            int i = 0;
            int Count = 0;
            IPAddress[] Address = GetLocalIp();
            String PtString = DstIp.ToString();
            Count = PtString.LastIndexOf('.') + 1;

            for (i = 0; i < Address.Length; i++)
            {
                string stringBuFen = Address[i].ToString();
                //比较字节
                if (String.Compare(PtString, 0, stringBuFen, 0, Count) == 0)
                {
                    break;
                }
            }

            //判断是否在同一网段内
            if (i == Address.Length && ResultNeedShow==true)
            {
                MessageBox.Show("打印机和上位机不在同一网段！");
                return -1;

            }
            if (i == Address.Length) return -1;

            return 0;
        }


        #endregion
    }
}
