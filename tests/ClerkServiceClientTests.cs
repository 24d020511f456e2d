/*
 * Runs each test against a stub update service hosted in-process. xUnit builds a new instance for
 * every test, so the constructor creates a fresh temporary folder of version and payload files and
 * opens the host on two OS-chosen ports. Dispose closes the host and deletes the folder
 * afterwards. The tests call the service through the generated clients or a ChannelFactory, over
 * both HTTP and net.tcp. They compare the answers with the files written to the folder and check
 * how failures reach the client.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.ServiceModel.Channels;
using ClerkWork.ClerkServiceReference;
using ClerkWork.Stubs;
using Xunit;

namespace ClerkWork.Tests
{
    public class ClerkServiceClientTests : IDisposable
    {
        /// <summary>
        /// A random name under the temp path gives each test instance its own folder.
        /// </summary>
        readonly string _folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly int _httpPort = FreePort();
        readonly int _tcpPort = FreePort();
        readonly ServiceHost _serviceHost;

        public ClerkServiceClientTests()
        {
            Directory.CreateDirectory(_folder);
            File.WriteAllText(Path.Combine(_folder, "ClerkVersion"), "1.2.0.0");
            File.WriteAllText(Path.Combine(_folder, "LoaderVersion"), "2.0");
            File.WriteAllText(Path.Combine(_folder, "ClerkRelease"), "release bytes");
            File.WriteAllText(Path.Combine(_folder, "ClerkLoaderExe"), "loader bytes");
            // ClerkConfig is deliberately not written, so loading it fails on the server; the last
            // test relies on this.
            File.WriteAllText(Path.Combine(_folder, "NAudioRelease"), "naudio bytes");
            _serviceHost = ClerkUpdateService.Start(_folder, "localhost", _httpPort, _tcpPort);
        }

        public void Dispose()
        {
            // The host is closed before the folder is removed, so no request is still reading from
            // it.
            _serviceHost.Close();
            Directory.Delete(_folder, true);
        }

        static int FreePort()
        {
            // Port 0 makes the OS pick an unused loopback port. The listener is stopped at once so
            // the service, or nothing at all, can bind that port next.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        static Binding BindingFor(string scheme)
        {
            // Any scheme other than "http" gets net.tcp without security, matching the two
            // bindings the stub host opens.
            return scheme == "http" ? (Binding)new BasicHttpBinding() : new NetTcpBinding(SecurityMode.None);
        }

        EndpointAddress AddressFor(string scheme)
        {
            return new EndpointAddress(string.Format("{0}://localhost:{1}/ClerkUpdateService", scheme, scheme == "http" ? _httpPort : _tcpPort));
        }

        byte[] FileBytes(string name)
        {
            return File.ReadAllBytes(Path.Combine(_folder, name));
        }

        [Fact]
        public void ClerkUpdateOverHttp()
        {
            using (ClerkServiceClient client = new ClerkServiceClient(BindingFor("http"), AddressFor("http")))
            {
                Assert.True(client.IsUpdateAvailableForVersion("1.1.9.0"));
                Assert.False(client.IsUpdateAvailableForVersion("1.2.0.0"));
                Assert.Equal(FileBytes("ClerkRelease"), client.LoadClerkRelease());
            }
        }

        [Fact]
        public void LoaderUpdateOverNetTcp()
        {
            using (ClerkServiceUpdateClient client = new ClerkServiceUpdateClient(BindingFor("net.tcp"), AddressFor("net.tcp")))
            {
                Assert.True(client.IsUpdateAvailableForLoaderVersion("1.9"));
                // 2.0.1 is greater than the stored 2.0, so no loader update is reported; 1.9 is
                // smaller, so one is.
                Assert.False(client.IsUpdateAvailableForLoaderVersion("2.0.1"));
                Assert.Equal(FileBytes("ClerkLoaderExe"), client.LoadClerkLoaderExe());
            }
        }

        [Fact]
        public void ConnectionParametersGiveTheSchemeAndPorts()
        {
            foreach (string scheme in new[] { "http", "net.tcp" })
            {
                using (ClerkServiceClient client = new ClerkServiceClient(BindingFor(scheme), AddressFor(scheme)))
                {
                    ConnectionParameters parameters = client.GetConnectionParameters();
                    // The stub takes Protocol from the scheme of the incoming To header, so each
                    // loop pass should see its own scheme. Both ports come back whichever scheme
                    // is used.
                    Assert.Equal(scheme, parameters.Protocol);
                    Assert.Equal("localhost", parameters.Host);
                    Assert.Equal(_httpPort, parameters.HttpPort);
                    Assert.Equal(_tcpPort, parameters.TcpPort);
                    Assert.Equal(0, parameters.HttpsPort);
                }
            }
        }

        [Fact]
        public void CheckConnection()
        {
            using (StatusOfEndpointClient client = new StatusOfEndpointClient(BindingFor("http"), AddressFor("http")))
                Assert.Equal(ConnectionStatus.Ok, client.CheckConnection());
            // A port just freed has no listener, so the call is refused and WCF reports
            // EndpointNotFoundException.
            EndpointAddress nothingListens = new EndpointAddress(string.Format("http://localhost:{0}/ClerkUpdateService", FreePort()));
            StatusOfEndpointClient unreachable = new StatusOfEndpointClient(BindingFor("http"), nothingListens);
            Assert.Throws<EndpointNotFoundException>(() => unreachable.CheckConnection());
            // Abort releases the failed client without the graceful close, which could itself
            // throw on a faulted channel.
            unreachable.Abort();
        }

        [Fact]
        public void AudioRecLibraryThroughChannelFactory()
        {
            // The contract interface is called directly through a channel, with no generated
            // client class.
            using (ChannelFactory<IClerkServiceAudioRec> factory = new ChannelFactory<IClerkServiceAudioRec>(BindingFor("net.tcp"), AddressFor("net.tcp")))
            {
                Assert.Equal(FileBytes("NAudioRelease"), factory.CreateChannel().LoadNAudioRelease());
            }
        }

        [Fact]
        public void ServerErrorsReachTheClientAsFaults()
        {
            using (ClerkServiceClient client = new ClerkServiceClient(BindingFor("http"), AddressFor("http")))
            {
                // The server throws FormatException from Version.Parse and FileNotFoundException
                // for the missing ClerkConfig. Without exception details enabled, WCF returns both
                // to the client as a plain FaultException.
                Assert.Throws<FaultException>(() => client.IsUpdateAvailableForVersion("not a version"));
                Assert.Throws<FaultException>(() => client.LoadClerkConfig());
            }
        }
    }
}
