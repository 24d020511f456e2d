/*
 * Shows a dialog for connection settings, builds a WCF binding and endpoint address from the
 * chosen scheme, host and port, then calls two service operations and prints their results. The
 * dialog's defaults are localhost, port 8733 and plain HTTP.
 */
using System;
using System.Net;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using ClerkWork.ClerkServiceReference;

namespace ClerkWork.Example
{
    class Program
    {
        [STAThread]
        static void Main()
        {
            SetParametersDialog dialog = new SetParametersDialog { Host = "localhost", UpdatePort = 8733, HttpSelected = true };
            if (dialog.ShowDialog() != true) return;

            Binding binding = new BasicHttpBinding();
            string scheme = "http";
            // The net.tcp check comes after the HTTPS check, so net.tcp wins if both flags are
            // set. If neither is set, the plain HTTP binding from above is kept.
            if (dialog.HttpsSelected)
            {
                binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
                scheme = "https";
            }
            if (dialog.NetTcpSelected)
            {
                binding = new NetTcpBinding(SecurityMode.None);
                scheme = "net.tcp";
            }
            // This sets the process-wide default proxy, which the HTTP bindings use by default;
            // net.tcp connections do not go through it.
            if (dialog.UseProxy)
                WebRequest.DefaultWebProxy = new WebProxy(dialog.ProxyHost, dialog.ProxyPort) { Credentials = new NetworkCredential(dialog.ProxyLogin, dialog.ProxyPassword) };

            EndpointAddress address = new EndpointAddress(string.Format("{0}://{1}:{2}/ClerkUpdateService", scheme, dialog.Host, dialog.UpdatePort));
            string version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            try
            {
                Console.WriteLine("CheckConnection: {0}", new StatusOfEndpointClient(binding, address).CheckConnection());
                Console.WriteLine("IsUpdateAvailableForVersion({0}): {1}", version, new ClerkServiceClient(binding, address).IsUpdateAvailableForVersion(version));
            }
            catch (CommunicationException ex)
            {
                // Only communication failures, such as an unreachable endpoint or a fault from the
                // service, are caught and printed here.
                Console.WriteLine("Error: {0}", ex.Message);
            }
        }
    }
}
