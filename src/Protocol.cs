/*
 * Builds and checks the byte frames exchanged with printers: two header bytes 0x10 0xFF, a command
 * byte, a big-endian 2-byte parameter length, the parameters, and a one-byte checksum that is the
 * sum of all earlier bytes modulo 256.
 */
namespace VelneVex
{
    class Protocol
    {
        private const byte FrameHead1 = 0x10;
        private const byte FrameHead2 = 0xff;

        private const int Error_Head_Dismatch = -1;
        private const int Error_CheckSum_Dismatch = -2;

        public Protocol()
        {
        }

        //协议组帧函数
        //格式说明：CommandCode   - Para(Input)       - ParaLen(Input)
        //          PackFrame(0x20,{0x00,0x00,0x00},3)。其中第二个参数是参数首地址，第三个是参数长度
        //          Buf（Output），FrameLen(Output)。Buf-存放组好的帧，FrameLen-（有效）帧长度
        public static void PackFrame(int CommandCode, byte[] Para, int ParaLen, ref byte[] Buf, ref int FrameLen)
        {
            // Buf must hold ParaLen + 6 bytes. E.g. command 0x20 with no parameters gives 10 FF 20
            // 00 00 2F, since 0x10+0xFF+0x20 = 0x12F keeps only its low byte; FrameLen is 6.
            int i = 0;
            int j = 0;
            byte Sum = 0;

            // 组帧
            Buf[i++] = FrameHead1;
            Buf[i++] = FrameHead2;
            Buf[i++] = (byte)CommandCode;
            Buf[i++] = (byte)(ParaLen >> 8);
            Buf[i++] = (byte)(ParaLen & 0xff);
            for (j = 0; j < ParaLen; j++)
            {
                Buf[i++] = Para[j];
            }

            // 校验和
            for (j = 0; j < i; j++)
            {
                Sum += Buf[j];
            }
            Buf[i++] = Sum;

            // 更新帧长度
            FrameLen = i;
        }

        //协议拆帧函数
        //返回值：大于0,为512字节帧的首地址偏移量；小于0,校验失败
        public static int UnpackFrame(byte[] Buf, int FrameLen)
        {
            // Returns the offset of the first 0x10 0xFF pair, -1 if there is none, or -2 if the
            // bytes from that header to FrameLen-2 do not sum to the last byte, so the frame must
            // end exactly at FrameLen. The length field and command are not checked; the 6-byte
            // frame above returns 0.
            int i = 0;
            int j = 0;
            byte Sum = 0;

            // 检查帧头，并定位帧头位置
            for (i = 0; i < (FrameLen - 1); i++)
            {
                if ((Buf[i] == FrameHead1) && (Buf[i + 1] == FrameHead2))
                {
                    break;
                }
            }
            if (i >= (FrameLen - 1))  //减1是由于校验和占一个字节，不能保证到了两个字节
            {
                return Error_Head_Dismatch;
            }

            // 校验和
            for (j = i; j < (FrameLen - 1); j++)   //减1是由于校验和位于最后一个字节
            {
                Sum += Buf[j];
            }
            if (Sum != Buf[FrameLen - 1])
            {
                return Error_CheckSum_Dismatch;
            }

            // 返回帧头位置偏移
            return i;
        }

    }
}
