/*
 * Configures log4net from XML, opens a WCF host for UispServiceControl, then blocks forever.
 */
using System.ServiceModel;
using System.Threading;

namespace UispService
{
    public static class Program
    {
        public static void Main()
        {
            log4net.Config.XmlConfigurator.Configure();
            var host = new ServiceHost(typeof(UispServiceControl));
            host.Open();
            // Without this block, Main would return and the process would exit, closing the host.
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
