/*
 * Checks that frames built by Protocol.PackFrame are found again by Protocol.UnpackFrame, which
 * returns the frame's start index, -1 for a bad head and -2 for a bad checksum.
 */
using System.Linq;
using Xunit;

namespace VelneVex.Tests
{
    public class ProtocolTests
    {
        private static byte[] Packed(ref int Len)
        {
            byte[] Buf = new byte[512];
            Protocol.PackFrame(0x22, new byte[] { 1, 0x23, 0x8C }, 3, ref Buf, ref Len);
            return Buf;
        }

        [Fact]
        public void UnpackFrameFindsTheHeadOfAPackedFrame()
        {
            int Len = 0;
            byte[] Buf = Packed(ref Len);
            // The last byte, 0xE4, is the low byte of 484, the sum of the eight bytes before it.
            Assert.Equal(new byte[] { 0x10, 0xFF, 0x22, 0, 3, 1, 0x23, 0x8C, 0xE4 }, Buf.Take(Len));
            Assert.Equal(0, Protocol.UnpackFrame(Buf, Len));

            // One leading noise byte moves the head to index 1.
            byte[] AfterNoise = new byte[] { 0x55 }.Concat(Buf.Take(Len)).ToArray();
            Assert.Equal(1, Protocol.UnpackFrame(AfterNoise, AfterNoise.Length));
        }

        [Fact]
        public void UnpackFrameRefusesABadHeadOrChecksum()
        {
            int Len = 0;
            byte[] Buf = Packed(ref Len);
            // Bumping only the final byte breaks the checksum but keeps the head valid.
            Buf[Len - 1]++;
            Assert.Equal(-2, Protocol.UnpackFrame(Buf, Len));

            // Rebuilt because the previous frame was altered.
            Buf = Packed(ref Len);
            Buf[1] = 0xFE;
            Assert.Equal(-1, Protocol.UnpackFrame(Buf, Len));
        }
    }
}
