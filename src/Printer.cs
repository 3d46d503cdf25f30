/*
 * Discovers network printers by broadcasting a search frame over UDP and collecting replies for a
 * fixed time, and sends configuration, factory-reset and test commands to one printer.
 * SearchPrinter and HeartPrinter send the broadcast, arm a timer and run Search or Heart
 * asynchronously. Those loops read replies into the NetPara array passed in until a timer callback
 * sets a static flag, then release the socket, set an End status and raise an event. Timers,
 * flags, statuses and the main form are static and shared by every Printer, so the constructor
 * taking Form_Main must run before any search or heartbeat. Per-printer commands build a Protocol
 * frame, exchange it with the address in NetParaInstance, and check only that the reply unpacks.
 */
using System;
using System.Text;
using System.Threading;
using System.Net;
using System.Net.Sockets;

namespace VelneVex {
  /// <summary>
  /// Idle until SearchPrinter sets Ing as it broadcasts; Search sets End once its timer runs out.
  /// </summary>
  public enum Search_Status{
    Search_Idle,
    Search_Ing,
    Search_End
  };

  /// <summary>
  /// HeartPrinter resets this to Idle, Heart sets Ing on each reply and End at timeout, and
  /// EndHeartPrinter returns it to Idle.
  /// </summary>
  public enum Heart_Status{
    Heart_Idle,
    Heart_Ing,
    Heart_End
  };

  public class Printer {
    //超时标识——用于自定义定时器实现超时处理
    private static int     SearchTimeOutFlag = 0;
    /// <summary>
    /// Both flags are set to 1 only by the timer callbacks and reset to 0 by the loop that sees
    /// them, which then exits; the flag is the only way out of Search or Heart.
    /// </summary>
    private static int     HeartTimeOutFlag = 0;

    private static Search_Status SearchStatus = Search_Status.Search_Idle;
    private static Heart_Status HeartStatus = Heart_Status.Heart_Idle;

    /// <summary>
    /// Set only by the Form_Main constructor; CheckPrinterExisting reads its PrinterArray, so that
    /// constructor must have run first.
    /// </summary>
    private static Form_Main MainForm;

    // 返回帧中参数区长度：MAC(6)+IP(4)+网关(4)+掩码(4)+端口(2)+DHCP(1)+名称/型号/版本/固件(4*30)
    private const int SearchParaLen = 6 + 4 + 4 + 4 + 2 + 1 + 30 * 4;
    
    /// <summary>
    /// Created stopped in the Form_Main constructor; SearchPrinter arms it for 5000 ms, and its
    /// callback stops it after the first tick, so it fires once per search.
    /// </summary>
    private static System.Threading.Timer TimerSearch;
    private static System.Threading.Timer TimerHeart;
    /// <summary>
    /// Kept from the last HeartPrinter so EndHeartPrinter can wait for that round to finish; null
    /// until the first heartbeat.
    /// </summary>
    private static IAsyncResult HeartResult;


    /// <summary>
    /// Matches both Search and Heart so either can run through BeginInvoke; the delegate itself
    /// travels as AsyncState so HeartCallback can call EndInvoke on it.
    /// </summary>
    private delegate void FuncHandler(Communication CommunicationInstance,ref NetPara[] NetParaArray);

    public static event EventHandler SearchPrinterCallback;
    public static event EventHandler HeartPrinterCallback;

    /// <summary>
    /// Unlike the static state, each Printer owns its parameters, and PrintTest, SetNetPara and
    /// FactoryRestore address the printer through this IPAddr.
    /// </summary>
    public NetPara NetParaInstance = new NetPara();

    public Printer(Form_Main Arg_MainForm){
      MainForm = Arg_MainForm;

      // Both timers start disabled (Timeout.Infinite) and are armed only by SearchPrinter or
      // HeartPrinter. Building a second Printer this way replaces the static timers and form for
      // every instance.
      TimerSearch = new System.Threading.Timer(TimerSearchCallback,null,Timeout.Infinite,Timeout.Infinite);

      TimerHeart = new System.Threading.Timer(TimerHeartCallback,null,Timeout.Infinite,Timeout.Infinite);
    }

    /// <summary>
    /// Copies only the network parameters; the static timers and form are left as they are, so this
    /// constructor alone does not prepare a search.
    /// </summary>
    public Printer(Printer InitalPrinter){
      NetParaInstance = new NetPara(InitalPrinter.NetParaInstance);
    }

    public void Copy(Printer SrcPrinterInstance) {
      NetParaInstance.Copy(SrcPrinterInstance.NetParaInstance);
    }

        /// <summary>
        /// Runs on a thread-pool thread when the search timer elapses; setting the flag asks Search
        /// to stop, and disabling the timer keeps the 5000 ms period from firing again.
        /// </summary>
        private void TimerSearchCallback(Object Arg)
        {
            SearchTimeOutFlag = 1;
            TimerSearch.Change(Timeout.Infinite, Timeout.Infinite);
        }

        /// <summary>
        /// Heartbeat counterpart of TimerSearchCallback; it also fires at once when EndHeartPrinter
        /// sets a due time of 0.
        /// </summary>
        private void TimerHeartCallback(Object Arg)
        {
            HeartTimeOutFlag = 1;
            TimerHeart.Change(Timeout.Infinite, Timeout.Infinite);
        }

    /// <summary>
    /// Empties every text field and marks the entry invalid; Search uses it to discard a duplicate
    /// reply, and EndHeartPrinter calls it on every entry.
    /// </summary>
    public void Clear(){
      NetParaInstance.MacAddr = "";
      NetParaInstance.MachineName = "";
      NetParaInstance.MachineType = "";
      NetParaInstance.MachineVesion = "";
      NetParaInstance.FirmwareVesion = "";
      NetParaInstance.IPAddr = "";
      NetParaInstance.GateWay = "";
      NetParaInstance.MaskAddr = "";
      NetParaInstance.Port = "";
      NetParaInstance.DHCPSwitch = "";
      NetParaInstance.SetValidFlag(false);
    }
 
    // IP字节数组转字符串
    // IP bytes to String
    private static String BytesToIpString(byte[] SrcBuf,int srcLen){
      int i = 0;
      string IpString = "";

      for (i = 0; i < srcLen; i++) {
        IpString += Convert.ToString(SrcBuf[i]);
        if(i != (srcLen - 1)){
          IpString += ".";
        }
      }

      return IpString;
    }

    /// <summary>
    /// Formats each byte as uppercase hex without zero padding, colon-separated, so
    /// {0x00,0x1A,0x0B} gives "0:1A:B"; MAC comparisons elsewhere compare this exact text.
    /// </summary>
    private static String BytesToMacString(byte[] SrcBuf,int SrcLen){
      int i = 0;
      string MacString = "";

      for (i = 0; i < SrcLen; i++) {
        MacString += SrcBuf[i].ToString("X");
        if(i != (SrcLen - 1)){
          MacString += ":";
        }
      }

      return MacString;
    }

    // 搜索打印机返回帧处理函数
    // Handle Search-Printer response frame
    private static void HandleSeachPrinterResult(ref byte[] RecvFrame,int RecvFrameLen,ref NetPara NetParaInstance){
      // Reads the fixed reply layout into NetParaInstance and sets its valid flag; on a bad
      // header, bad checksum or short frame it returns with the entry untouched.
      int FrameNum = 0;
      int ParaIndex = 0;
      byte[] ParaBuf = new byte[300];

      FrameNum = Protocol.UnpackFrame(RecvFrame,RecvFrameLen);
      if(FrameNum < 0){
        return ;
      }

      ParaIndex = FrameNum + 5;     //指向返回帧中参数的首地址 offset of response frame's parameters
      // The offset skips the two head bytes, the command and the 2-byte length. Both checks must
      // pass before the fixed reads: the reported length must fit the buffer and hold all 141
      // parameter bytes after the offset.
      if (RecvFrameLen > RecvFrame.Length || ParaIndex + SearchParaLen > RecvFrameLen) {
        return ;
      }
      
      Array.Copy(RecvFrame,ParaIndex,ParaBuf,0,6);
      NetParaInstance.MacAddr = BytesToMacString(ParaBuf,6);
      ParaIndex = ParaIndex + 6;
      Array.Copy(RecvFrame,ParaIndex,ParaBuf,0,4);
      NetParaInstance.IPAddr = BytesToIpString(ParaBuf,4);
      ParaIndex = ParaIndex + 4;
      Array.Copy(RecvFrame,ParaIndex,ParaBuf,0,4);
      NetParaInstance.GateWay = BytesToIpString(ParaBuf,4);
      ParaIndex = ParaIndex + 4;
      Array.Copy(RecvFrame,ParaIndex,ParaBuf,0,4);
      NetParaInstance.MaskAddr = BytesToIpString(ParaBuf,4);
      ParaIndex = ParaIndex + 4;
        // The port is big-endian: bytes 0x23, 0x8C give 35*256+140 = 9100.
        NetParaInstance.Port = (RecvFrame[ParaIndex] * 256 + RecvFrame[ParaIndex + 1]).ToString();
      ParaIndex = ParaIndex + 2;
      // The DHCP flag is kept as decimal text; SetNetPara treats "0" as static addressing.
      NetParaInstance.DHCPSwitch = Convert.ToString(RecvFrame[ParaIndex]); 
      ParaIndex = ParaIndex + 1;
      Array.Copy(RecvFrame,ParaIndex,ParaBuf,0,30);
      // Each text field is a fixed 30-byte GBK slot decoded whole, so any padding bytes stay in
      // the string.
      NetParaInstance.MachineName = Encoding.GetEncoding("GBK").GetString(ParaBuf,0,30);
      ParaIndex = ParaIndex + 30;
      Array.Copy(RecvFrame,ParaIndex,ParaBuf,0,30);
      NetParaInstance.MachineType = Encoding.GetEncoding("GBK").GetString(ParaBuf,0,30);
      ParaIndex = ParaIndex + 30;
      Array.Copy(RecvFrame,ParaIndex,ParaBuf,0,30);
      NetParaInstance.MachineVesion = Encoding.GetEncoding("GBK").GetString(ParaBuf,0,30);
      ParaIndex = ParaIndex + 30;
      Array.Copy(RecvFrame,ParaIndex,ParaBuf,0,30);
      NetParaInstance.FirmwareVesion = Encoding.GetEncoding("GBK").GetString(ParaBuf,0,30);
      ParaIndex = ParaIndex + 30;

      NetParaInstance.SetValidFlag(true);
    }

    /// <summary>
    /// Linear scan of the first Num entries by MacAddr string equality; Num 0 returns false. Search
    /// passes the count before the newest entry so that entry is not compared with itself.
    /// </summary>
    private static bool IsExisting(ref NetPara[] NetParaArray,Int32 Num,NetPara NetParaInstance) {
      Int32 i = 0;

      for (i = 0; i < Num; i++)
      {
        if (NetParaInstance.MacAddr == NetParaArray[i].MacAddr) {
          return true;
        }
      }
      return false;
    }

    // 打印机搜索接口，搜索到单个打印机调用回调函数显示打印机信息
    // Search Printer's API,call back when a printer is found
    private static void Search(Communication CommunicationInstance,ref NetPara[] NetParaArray){
      Int32 RecvFrameLen = 0;
      byte[] RecvFrame = new byte[1024];
      int ComState = 0;
      int NetParaArrayIndex = 0;

      //超时处理
      while (true) {
        // The flag is polled only between receives, so the loop ends after the current UdpRecv
        // returns.
        if (SearchTimeOutFlag == 1) {
          SearchTimeOutFlag = 0;
          break;
        }
        // Any exception from a receive or parse is swallowed and the loop goes on, so only the
        // timer flag ends it.
        try{
          ComState = CommunicationInstance.UdpRecv(ref RecvFrame,ref RecvFrameLen);
          // A failed receive just retries.
          if (ComState < 0) {
            continue;
          }

          // Once the array is full, replies are still read but dropped until timeout.
          if (NetParaArrayIndex >= NetParaArray.Length) {
            continue;
          }

          // The reply fills the next free slot; if its MAC already appears earlier, the index
          // steps back and the slot is cleared so the next reply reuses it. E.g. with A and B
          // stored and A replying again, slot 2 is filled, matches slot 0, is cleared, and the
          // index returns to 2.
          HandleSeachPrinterResult(ref RecvFrame,RecvFrameLen,ref NetParaArray[NetParaArrayIndex++]);
          if (IsExisting(ref NetParaArray,NetParaArrayIndex - 1,NetParaArray[NetParaArrayIndex - 1])) {
            NetParaArrayIndex--;
            NetParaArray[NetParaArrayIndex].Clear();
          }

          // The event fires for every reply read, duplicates included; listeners read the shared
          // array and status.
          SetSearchStatus(Search_Status.Search_Ing);
          // 事件通知
          if (SearchPrinterCallback != null) {
            SearchPrinterCallback(new object(),new EventArgs());
          }
        }
        catch(Exception) {
        }

      }

      // End is set before Release and the final event, so handlers see the finished status.
      SetSearchStatus(Search_Status.Search_End);
      CommunicationInstance.Release();
      // 事件通知
      if (SearchPrinterCallback != null) {
        SearchPrinterCallback(new object(),new EventArgs());
      }
    }
        public static Search_Status GetSearchStatus() {
            return SearchStatus;
        }

        public static void SetSearchStatus(Search_Status Status) {
            SearchStatus = Status;
        }

        /// <summary>
        /// Needs TimerSearch from the Form_Main constructor. It returns right after starting
        /// Search; results arrive through SearchPrinterCallback, and GetSearchStatus returns
        /// Search_End by the last call.
        /// </summary>
        public static void SearchPrinter(ref NetPara[] NetParaArray){
      int para = 0x20;
      byte[] ParaBuf = new byte[100];
      int ParaLen = 0;
      byte[] BufTx = new byte[512];
      int FrameLen = 0;
      Communication CommunicationInstance = new Communication();

      // Searching from the broadcast on, so the toolbar is refused before the first reply too.
      SetSearchStatus(Search_Status.Search_Ing);

      ParaLen = 0;
      // Command 0x20 with no parameters, the same request HeartPrinter sends.
      Protocol.PackFrame(para,ParaBuf,ParaLen,ref BufTx,ref FrameLen);

      // UDP初始化，广播发送
      CommunicationInstance.UdpInit();
      CommunicationInstance.UdpSend(BufTx,FrameLen);

      FuncHandler search = Search;

      //使用一个定时器实现搜索超时功能，实现方式：接收数据时判断定时器是否到时，
      //若到时则弃之退出函数，否则继续接收。搜索开始启动定时器
      TimerSearch.Change(5000,5000);
        
      // Search runs on a delegate worker; passing the delegate as state lets the completion
      // callback call EndInvoke.
      search.BeginInvoke(CommunicationInstance,ref NetParaArray,Searchcallback,search);
    }

        public static void Searchcallback(IAsyncResult ar){
      // The search's async call ends the way a heartbeat's does.
      HeartCallback(ar);
    }

            /// <summary>
            /// Sends command 0x24 over TCP to the address in NetParaInstance and waits for one
            /// reply. Nothing is returned, so a failure at any step ends silently after Release.
            /// IPAddr must hold a valid address, or IPAddress.Parse throws.
            /// </summary>
            public void PrintTest()
            {
                Int32 ComState = 0;
                byte[] ParaBuf = new byte[100];
                int ParaLen = 0;
                byte[] BufTx = new byte[512];
                int FrameLen = 0;

                byte[] BufRx = new byte[512];
                int RecvFrameLen = 0;
                IPAddress DstIp;
                Communication CommunicationInstance = new Communication();

                DstIp = IPAddress.Parse(NetParaInstance.IPAddr);
                // A non-zero result stops before any socket is made, so no Release is needed here.
                ComState = Communication.CheckLocalIp_DstIp(DstIp);
                if (ComState != 0) {
                    return ;
                }


                Protocol.PackFrame(0x24,ParaBuf,ParaLen,ref BufTx,ref FrameLen);

                ComState = CommunicationInstance.TcpInit(DstIp);
                if (ComState != 0) {
                    CommunicationInstance.Release();
                    return ;
                }

                ComState = CommunicationInstance.TcpConnect();
                if (ComState != 0) {
                    CommunicationInstance.Release();
                    return ;
                }

                ComState = CommunicationInstance.TcpSend(BufTx,FrameLen);
                if (ComState != 0) {
                    CommunicationInstance.Release();
                    return ;
                }

                ComState = CommunicationInstance.TcpRecv(ref BufRx,ref RecvFrameLen);
                if (ComState != 0) {
                    CommunicationInstance.Release();
                    return ;
                }

                // Only the reply's header and checksum are checked; its command and contents are
                // not read.
                ComState = Protocol.UnpackFrame(BufRx,RecvFrameLen);
                if (ComState < 0) {
                    CommunicationInstance.Release();
                    return ;
                }
                else {
                    CommunicationInstance.Release();
                }
            }

            private void StringToIpBytes(string SrcString,ref byte[] DstBuf){
      int i = 0;
      string[] SplitStrings;

      SplitStrings = SrcString.Split('.');
      DstBuf[i++] = (byte)int.Parse(SplitStrings[0]);
      DstBuf[i++] = (byte)int.Parse(SplitStrings[1]);
      DstBuf[i++] = (byte)int.Parse(SplitStrings[2]);
      DstBuf[i++] = (byte)int.Parse(SplitStrings[3]);
    }

    // 打印机设置接口
    public void SetNetPara(NetPara ParaInstance){
      // Sends the settings in ParaInstance as command 0x22 over UDP, addressed to the current
      // NetParaInstance.IPAddr, not to ParaInstance.IPAddr. A reply is awaited and unpacked, but
      // no outcome is returned.
      int ComState = 0;
      int CurIndex = 0;
      int TmpInt = 0;
      byte[] ParaBuf = new byte[100];
      byte[] TmpBuf = new byte[100];
      int ParaLen = 0;
      byte[] BufTx = new byte[512];
      int FrameLen = 0;
      byte[] BufRx = new byte[512];
      int RecvFrameLen = 0;
      IPAddress DstIp;  //保存打印机地址
      Communication CommunicationInstance = new Communication();

      //地址校验
      DstIp = IPAddress.Parse(NetParaInstance.IPAddr);
      ComState = Communication.CheckLocalIp_DstIp(DstIp);
      if(ComState != 0){
        return ;
      }

      //参数打包
      if(ParaInstance.DHCPSwitch == "0"){   //静态IP
        // Static layout, 15 bytes: flag 0, then IP, gateway and mask as 4 bytes each, then the
        // port's high and low byte.
        ParaBuf[CurIndex++] = 0;
        /*IP地址设置*/
        StringToIpBytes(ParaInstance.IPAddr,ref TmpBuf); 
        Array.Copy(TmpBuf,0,ParaBuf,CurIndex,4); 
        CurIndex += 4;
      /*网关设置*/
        StringToIpBytes(ParaInstance.GateWay,ref TmpBuf); 
        Array.Copy(TmpBuf,0,ParaBuf,CurIndex,4); 
        CurIndex += 4;
      /*掩码设置*/
        StringToIpBytes(ParaInstance.MaskAddr,ref TmpBuf); 
        Array.Copy(TmpBuf,0,ParaBuf,CurIndex,4); 
        CurIndex += 4;
      /*端口设置*/
        TmpInt = int.Parse(ParaInstance.Port);
        // E.g. port 9100 becomes 35 and 140.
        ParaBuf[CurIndex++] = (byte)(TmpInt / 256);
        ParaBuf[CurIndex++] = (byte)(TmpInt % 256);
        ParaLen = CurIndex;
      }
      else {    //动态IP
        // Any DHCPSwitch other than exactly "0" takes this 3-byte layout: flag 1 and the port
        // only.
        ParaBuf[CurIndex++] = 1;
      /*端口设置*/
        TmpInt = int.Parse(ParaInstance.Port);
        ParaBuf[CurIndex++] = (byte)(TmpInt / 256);
        ParaBuf[CurIndex++] = (byte)(TmpInt % 256);
        ParaLen = CurIndex;
      }

      Protocol.PackFrame(0x22,ParaBuf,ParaLen,ref BufTx,ref FrameLen);

      // UdpInit with a destination, unlike the broadcast form used by searches; every failure
      // after this point releases the socket before returning.
      ComState = CommunicationInstance.UdpInit(DstIp);
      if (ComState != 0) {
        CommunicationInstance.Release();
        return ;
      }

      ComState = CommunicationInstance.UdpConnect();
      if (ComState != 0) {
        CommunicationInstance.Release();
        return ;
      }

      ComState = CommunicationInstance.UdpSend(BufTx,FrameLen);
      if (ComState != 0) {
        CommunicationInstance.Release();
        return ;
      }

      ComState = CommunicationInstance.UdpRecv(ref BufRx,ref RecvFrameLen);
      if (ComState != 0) {
        CommunicationInstance.Release();
        return ;
      }

      ComState = Protocol.UnpackFrame(BufRx,RecvFrameLen);
      if(ComState < 0){
        CommunicationInstance.Release();
        return ;
      }  
      CommunicationInstance.Release();
    }

    // 打印机恢复出厂设置接口
    public void FactoryRestore(){
      // Same UDP exchange as SetNetPara, with command 0x23 and no parameters, sent to
      // NetParaInstance.IPAddr; the outcome is not reported.
      int ComState = 0;
      byte[] ParaBuf = new byte[100];
      int ParaLen = 0;
      byte[] BufTx = new byte[512];
      int FrameLen = 0;
      byte[] BufRx = new byte[512];
      int RecvFrameLen = 0;
      IPAddress DstIp;  //保存打印机地址
      Communication CommunicationInstance = new Communication();

      //地址校验
      DstIp = IPAddress.Parse(NetParaInstance.IPAddr);
      ComState = Communication.CheckLocalIp_DstIp(DstIp);
      if(ComState != 0){
        return ;
      }

      ParaLen = 0;

      Protocol.PackFrame(0x23,ParaBuf,ParaLen,ref BufTx,ref FrameLen);
      ComState = CommunicationInstance.UdpInit(DstIp);
      if (ComState != 0) {
                CommunicationInstance.Release();
        return ;
      }

      ComState = CommunicationInstance.UdpConnect();
      if (ComState != 0) {
        CommunicationInstance.Release();
        return ;
      }
      
      ComState = CommunicationInstance.UdpSend(BufTx,FrameLen);
      if (ComState != 0) {
        CommunicationInstance.Release();
        return ;
      }

      ComState = CommunicationInstance.UdpRecv(ref BufRx,ref RecvFrameLen);
      if (ComState != 0) {
        CommunicationInstance.Release();
        return ;
      }

      ComState = Protocol.UnpackFrame(BufRx,RecvFrameLen);
      if(ComState < 0){
        CommunicationInstance.Release();
        return ;
      }  
      CommunicationInstance.Release();
    }
        private static int CheckPrinterExisting(ref byte[] RecvFrame, int RecvFrameLen)
        {
            // Parses a search reply with the same bounds checks and returns the index in
            // MainForm.PrinterArray whose MacAddr matches, or -1 for a bad frame or no match. Only
            // the MAC decides the result. Text fields here decode the whole 300-byte buffer.
            int FrameNum = 0;
            int ParaIndex = 0;
            byte[] ParaBuf = new byte[300];
            string MacAddr;
            string MachineName;
            string MachineType;
            string MachineVesion;
            string FirmwareVesion;
            string IpAddr;
            string GateWay;
            string MaskAddr;
            string Port;
            string DHCPSwitch;

            FrameNum = Protocol.UnpackFrame(RecvFrame, RecvFrameLen);
            if (FrameNum < 0)
            {
                return -1;
            }
            else
            {
                ParaIndex = FrameNum + 5;     //指向返回帧中参数的首地址 offset of response frame's parameters
                if (RecvFrameLen > RecvFrame.Length || ParaIndex + SearchParaLen > RecvFrameLen)
                {
                    return -1;
                }

                Array.Copy(RecvFrame, ParaIndex, ParaBuf, 0, 6);
                MacAddr = BytesToMacString(ParaBuf, 6);
                ParaIndex = ParaIndex + 6;
                Array.Copy(RecvFrame, ParaIndex, ParaBuf, 0, 4);
                IpAddr = BytesToIpString(ParaBuf, 4);
                ParaIndex = ParaIndex + 4;
                Array.Copy(RecvFrame, ParaIndex, ParaBuf, 0, 4);
                GateWay = BytesToIpString(ParaBuf, 4);
                ParaIndex = ParaIndex + 4;
                Array.Copy(RecvFrame, ParaIndex, ParaBuf, 0, 4);
                MaskAddr = BytesToIpString(ParaBuf, 4);
                ParaIndex = ParaIndex + 4;
                Port = (RecvFrame[ParaIndex] * 256 + RecvFrame[ParaIndex + 1]).ToString();
                ParaIndex = ParaIndex + 2;
                DHCPSwitch = Convert.ToString(RecvFrame[ParaIndex]);

                ParaIndex = ParaIndex + 1;
                Array.Copy(RecvFrame, ParaIndex, ParaBuf, 0, 30);
                MachineName = Encoding.GetEncoding("GBK").GetString(ParaBuf);
                ParaIndex = ParaIndex + 30;
                Array.Copy(RecvFrame, ParaIndex, ParaBuf, 0, 30);
                MachineType = Encoding.GetEncoding("GBK").GetString(ParaBuf);
                ParaIndex = ParaIndex + 30;
                Array.Copy(RecvFrame, ParaIndex, ParaBuf, 0, 30);
                MachineVesion = Encoding.GetEncoding("GBK").GetString(ParaBuf);
                ParaIndex = ParaIndex + 30;
                Array.Copy(RecvFrame, ParaIndex, ParaBuf, 0, 30);
                FirmwareVesion = Encoding.GetEncoding("GBK").GetString(ParaBuf);
                ParaIndex = ParaIndex + 30;
            }

            int i = 0;
            // The first slot with an equal MAC string wins.
            for (i = 0; i < MainForm.PrinterArray.Length; i++)
            {

                if (MacAddr == MainForm.PrinterArray[i].NetParaInstance.MacAddr)
                {
                    return i;
                }
            }

            return -1;
        }
        /// <summary>
        /// Same receive loop as Search but without duplicate checks or per-reply events: each reply
        /// takes the next slot in arrival order and sets Heart_Ing, and one HeartPrinterCallback is
        /// raised after the timer ends the round.
        /// </summary>
        private static void Heart(Communication CommunicationInstance, ref NetPara[] NetParaArray)
        {
            Int32 RecvFrameLen = 0;
            byte[] RecvFrame = new byte[1024];
            int ComState = 0;
            int NetParaArrayIndex = 0;

            //超时处理
            while (true)
            {
                if (HeartTimeOutFlag == 1)
                {
                    HeartTimeOutFlag = 0;
                    break;
                }
                try
                {
                    ComState = CommunicationInstance.UdpRecv(ref RecvFrame, ref RecvFrameLen);
                    if (ComState < 0)
                    {
                        continue;
                    }

                    if (NetParaArrayIndex >= NetParaArray.Length)
                    {
                        continue;
                    }

                    HandleSeachPrinterResult(ref RecvFrame, RecvFrameLen, ref NetParaArray[NetParaArrayIndex++]);
                    HeartStatus = Heart_Status.Heart_Ing;
                }
                catch (Exception)
                {
                }

            }

            HeartStatus = Heart_Status.Heart_End;
            CommunicationInstance.Release();
            // 事件通知
            if (HeartPrinterCallback != null)
            {
                HeartPrinterCallback(new object(), new EventArgs());
            }
        }
        public static Heart_Status GetHeartStatus()
        {
            return HeartStatus;
        }

        public static void SetHeartStatus(Heart_Status Status)
        {
            HeartStatus = Status;
        }

        /// <summary>
        /// Starts a 3000 ms heartbeat round. Unlike SearchPrinter, it leaves the status Idle, so
        /// Heart_Ing means at least one reply arrived in this round.
        /// </summary>
        public static void HeartPrinter(ref NetPara[] NetParaArray)
        {
            int para = 0x20;
            byte[] ParaBuf = new byte[100];
            int ParaLen = 0;
            byte[] BufTx = new byte[512];
            int FrameLen = 0;
            Communication CommunicationInstance = new Communication();

            SetHeartStatus(Heart_Status.Heart_Idle);

            ParaLen = 0;
            Protocol.PackFrame(para, ParaBuf, ParaLen, ref BufTx, ref FrameLen);

            // UDP初始化，广播发送
            CommunicationInstance.UdpInit();
            CommunicationInstance.UdpSend(BufTx, FrameLen);

            FuncHandler heart = Heart;

            //使用一个定时器实现搜索超时功能，实现方式：接收数据时判断定时器是否到时，
            //若到时则弃之退出函数，否则继续接收。搜索开始启动定时器
            HeartTimeOutFlag = 0;
            // The flag is cleared first so that one left by an earlier round, e.g. by
            // EndHeartPrinter's forced tick after Heart had already exited, cannot end this round
            // at once.
            TimerHeart.Change(3000, 3000);

            // The result is kept so EndHeartPrinter can wait on it.
            HeartResult = heart.BeginInvoke(CommunicationInstance, ref NetParaArray, HeartCallback, heart);
        }

        /// <summary>
        /// Completes both search and heartbeat calls, since both use FuncHandler. EndInvoke
        /// finishes the call and rethrows any exception that escaped it. The array given to it only
        /// receives the ref argument's final value and is then dropped.
        /// </summary>
        public static void HeartCallback(IAsyncResult ar)
        {
            FuncHandler handler = ar.AsyncState as FuncHandler;
            NetPara[] npa = new NetPara[Form_Main.Printer_Max_Num];
            handler.EndInvoke(ref npa, ar);
        }
        public static void EndHeartPrinter(ref NetPara[] NetParaArray)
        {
            // A due time of 0 makes the timer fire right away, which sets the flag that ends
            // Heart. Waiting for the round to finish keeps it from writing into the entries, or
            // setting its End status, after they are cleared.
            TimerHeart.Change(0, 0);
            if (HeartResult != null)
            {
                HeartResult.AsyncWaitHandle.WaitOne();
            }
            for (int i = 0; i < NetParaArray.Length; ++i)
            {
                NetParaArray[i].Clear();
            }
            SetHeartStatus(Heart_Status.Heart_Idle);
        }

  }
}
