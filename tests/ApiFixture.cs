using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Threading;
using TalraLor.JallaNo.Data.BusinessModels;
using TalraLor.JallaNo.Data.BusinessModels.Orders;
using Xunit;

// RESTHandler's settings are static: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Demo_API_TalraLor.Tests
{
    /// <summary>
    /// Starts the API replacement in stubs/ (its built output, so with the data it ships) on a free
    /// loopback port, signs RESTHandler in with its demo access, and stops it at the end.
    /// </summary>
    public class ApiFixture : IDisposable
    {
        public const long DemoUserAccessId = 11;
        public const string DemoKey = "zndohf-hTLNmX_Y_9gGdbbyy8aM=";
        public readonly string Address = $"http://127.0.0.1:{FreePort()}";
        private readonly Process _server;

        public ApiFixture()
        {
            string testDirectory = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
            string configuration = new DirectoryInfo(testDirectory).Parent.Name;
            string dll = Path.Combine(testDirectory, "..", "..", "..", "..", "stubs", "TalraLorApi", "bin", configuration, "net10.0", "TalraLorApi.dll");
            _server = Process.Start(new ProcessStartInfo("dotnet", $"\"{Path.GetFullPath(dll)}\" --urls {Address} --Logging:LogLevel:Default=Warning") { UseShellExecute = false });
            var uri = new Uri(Address);
            Assert.True(SpinWait.SpinUntil(() => CanConnect(uri.Port), TimeSpan.FromSeconds(60)), "The API replacement did not start");
            SignIn();
        }

        public void SignIn()
        {
            RESTHandler.UserAccessId = DemoUserAccessId;
            RESTHandler.Password = DemoKey;
            RESTHandler.ServerAddress = Address;
        }

        /// <summary>
        /// Builds the view model as ListsWindow_Loaded does and waits until Init has built the last
        /// screen.
        /// </summary>
        public MainViewModel LoadMainViewModel()
        {
            var vm = new MainViewModel(Dispatcher.CurrentDispatcher, new CustomVehicleTypeFactory(), new CustomDeliveryPointTypeFactory(), new DeliveryPointFactory(), new OrderFactory(), new RinceFactory(), new WashFactory(), new BlackFactory(), new DeliveryPointFillingFactory());
            SpinWait.SpinUntil(() => vm.OrdersVM != null, TimeSpan.FromSeconds(60));
            return vm;
        }

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static bool CanConnect(int port)
        {
            try
            {
                using (new TcpClient("127.0.0.1", port)) return true;
            }
            catch (SocketException)
            {
                Thread.Sleep(200);
                return false;
            }
        }

        public void Dispose()
        {
            _server.Kill();
            _server.WaitForExit();
        }
    }
}
