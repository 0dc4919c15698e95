// Stand-in for the vendor's wsGeneral web service, which can't be had here.
// Usage: wsGeneral.exe URL DATAFOLDER   e.g. http://127.0.0.1:8733/wsGeneral/ sample
// It hosts wsGeneralService over BasicHttpBinding at URL until Enter is pressed or it is killed.
using System;
using System.ServiceModel;
using System.Threading;

namespace wsGeneral
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            using (ServiceHost host = wsGeneralService.Start(args[0], args[1]))
            {
                Console.WriteLine("wsGeneral stand-in at " + args[0] + ", data in " + args[1] + "; Enter stops it.");
                if (Console.ReadLine() == null)
                    Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
