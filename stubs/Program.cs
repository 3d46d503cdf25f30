// Stand-in for the network printers (not the real device): runs printers at the addresses given,
// 127.0.0.11 and 127.0.0.12 when none are, until it is stopped.
using System.Threading;

namespace VelneVex.Stubs
{
    static class Program
    {
        static void Main(string[] Args)
        {
            if (Args.Length == 0)
            {
                Args = new string[] { "127.0.0.11", "127.0.0.12" };
            }
            using (new StandInPrinters(Args))
            {
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
