// Stand-in for the real ClerkUpdateService server, which ClerkWork does not have: it serves the
// four contracts of ClerkWork.ClerkServiceReference from the files of one folder, so that the
// library's clients can be run and tested against it.
using System;
using System.IO;
using System.ServiceModel;
using ClerkWork.ClerkServiceReference;

namespace ClerkWork.Stubs
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class ClerkUpdateService : IClerkService, IClerkServiceUpdate, IStatusOfEndpoint, IClerkServiceAudioRec
    {
        readonly string _folder;
        readonly string _host;
        readonly int _httpPort;
        readonly int _tcpPort;

        public ClerkUpdateService(string folder, string host, int httpPort, int tcpPort)
        {
            _folder = folder;
            _host = host;
            _httpPort = httpPort;
            _tcpPort = tcpPort;
        }

        public static ServiceHost Start(string folder, string host, int httpPort, int tcpPort)
        {
            ServiceHost serviceHost = new ServiceHost(new ClerkUpdateService(folder, host, httpPort, tcpPort));
            BasicHttpBinding httpBinding = new BasicHttpBinding();
            NetTcpBinding tcpBinding = new NetTcpBinding(SecurityMode.None);
            string httpAddress = string.Format("http://{0}:{1}/ClerkUpdateService", host, httpPort);
            string tcpAddress = string.Format("net.tcp://{0}:{1}/ClerkUpdateService", host, tcpPort);
            foreach (Type contract in new[] { typeof(IClerkService), typeof(IClerkServiceUpdate), typeof(IStatusOfEndpoint), typeof(IClerkServiceAudioRec) })
            {
                serviceHost.AddServiceEndpoint(contract, httpBinding, httpAddress);
                serviceHost.AddServiceEndpoint(contract, tcpBinding, tcpAddress);
            }
            serviceHost.Open();
            return serviceHost;
        }

        static void Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("Usage: ClerkUpdateService.exe <folder> [host] [httpPort] [tcpPort]");
                return;
            }
            string host = args.Length > 1 ? args[1] : "localhost";
            int httpPort = args.Length > 2 ? int.Parse(args[2]) : 8733;
            int tcpPort = args.Length > 3 ? int.Parse(args[3]) : 8734;
            ServiceHost serviceHost = Start(args[0], host, httpPort, tcpPort);
            foreach (var endpoint in serviceHost.Description.Endpoints)
                Console.WriteLine("{0} {1}", endpoint.Address, endpoint.Contract.Name);
            Console.WriteLine("Press Enter to stop.");
            Console.ReadLine();
            serviceHost.Close();
        }

        byte[] Load(string name)
        {
            return File.ReadAllBytes(Path.Combine(_folder, name));
        }

        bool IsNewer(string versionFile, string version)
        {
            return Version.Parse(File.ReadAllText(Path.Combine(_folder, versionFile)).Trim()) > Version.Parse(version);
        }

        public bool IsUpdateAvailableForVersion(string dllVersion) { return IsNewer("ClerkVersion", dllVersion); }
        public byte[] LoadClerkRelease() { return Load("ClerkRelease"); }
        public byte[] LoadToolkit() { return Load("Toolkit"); }
        public byte[] LoadClerkDebug() { return Load("ClerkDebug"); }
        public byte[] LoadClerkConfig() { return Load("ClerkConfig"); }

        public ConnectionParameters GetConnectionParameters()
        {
            return new ConnectionParameters
            {
                Host = _host,
                HttpPort = _httpPort,
                TcpPort = _tcpPort,
                HttpsPort = 0,
                Protocol = OperationContext.Current.IncomingMessageHeaders.To.Scheme
            };
        }

        public byte[] LoadClerkResources() { return Load("ClerkResources"); }
        public bool IsUpdateAvailableForLoaderVersion(string version) { return IsNewer("LoaderVersion", version); }
        public byte[] LoadClerkLoaderExe() { return Load("ClerkLoaderExe"); }
        public byte[] LoadClerkLoaderConfig() { return Load("ClerkLoaderConfig"); }

        public ConnectionStatus CheckConnection() { return ConnectionStatus.Ok; }

        public byte[] LoadNAudioRelease() { return Load("NAudioRelease"); }
        public byte[] LoadNAudioXml() { return Load("NAudioXml"); }
    }
}
