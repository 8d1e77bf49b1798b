using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using LIC3;
using Xunit;

namespace IdPhotos.Tests
{
    public class LicenceTests
    {
        /// <summary>
        /// It passes every local check in the malformed cases below, so only the service can refuse
        /// it.
        /// </summary>
        private const string WellFormedSerial = "RRH-A7K2-M9C4-2DV";

        private class MemoryStore : ISecureStorage
        {
            public byte[] Data;
            public bool Clear() { Data = null; return true; }
            public bool Save(byte[] data) { Data = data; return true; }
            public byte[] Load() => Data;
        }

        /// <summary>
        /// Load on an empty store reports LoadError. Every test starts from an unlicensed object.
        /// </summary>
        private static LicenceObject LoadedLicence(MemoryStore store)
        {
            var licence = new LicenceObject(null, store, DateTime.Today);
            Assert.Equal(LicenceObject.Result.LoadError, licence.Load());
            return licence;
        }

        [Fact]
        public void StartEndsInDemoModeAgainstAnEmptyStore()
        {
            LicenceObject licence = PassfotoLicenceObject.Instance;
            licence.boot();

            Assert.False(licence.IsDongleLicence());
            Assert.True(PassfotoLicenceObject.DemoMode);
            Assert.False(licence.IsActive);
            Assert.Equal(LicenceObject.Result.NotFound, PassfotoLicenceObject.ActualResult);

            var reported = new ManualResetEventSlim();
            LicenceObject.Result result = LicenceObject.Result.OK;
            // The result is reported from another thread. It starts as OK, so a handler that never
            // ran cannot pass as NotFound.
            licence.LicenceVerificationAsyncResult += r => { result = r; reported.Set(); };
            licence.initWhenUnknownLicence();
            Assert.True(reported.Wait(10000));
            Assert.Equal(LicenceObject.Result.NotFound, result);
            Assert.True(PassfotoLicenceObject.DemoMode);
        }

        [Fact]
        public void MainWindowStartsWithItsDemoPanel()
        {
            // A separate domain keeps the window and the static licence state out of the other
            // tests. SetupInformation gives it the same base folder for its resource files.
            AppDomain domain = AppDomain.CreateDomain("MainWindowLicence", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                var run = (MainWindowStart)domain.CreateInstanceAndUnwrap(typeof(MainWindowStart).Assembly.FullName, typeof(MainWindowStart).FullName);
                Assert.Equal("demo NotFound, demo panel shown", run.LicenceState());
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        public class MainWindowStart : MarshalByRefObject
        {
            public string LicenceState()
            {
                MelnoLia.Lng.Initialize(Documents.ProgramMode.BrandName, AppDomain.CurrentDomain.BaseDirectory, new MelnoLia.LngResourceItem[0]);
                MelnoLia.Lng.SetCurrent("en-US");
                using (MainForm form = new MainForm(new string[0], MelnoLia.CustomLookControls.CustomLookForm.FormStyles.Default))
                {
                    form.Show();
                    Control demoPanel = form.Controls.Find("demoModePanel", true).Single();
                    // The licence result comes from the licence's worker thread through the window's queue.
                    for (int i = 0; i < 200 && !demoPanel.Visible; i++)
                    {
                        Application.DoEvents();
                        Thread.Sleep(50);
                    }
                    return (PassfotoLicenceObject.DemoMode ? "demo " : "licensed ") + PassfotoLicenceObject.ActualResult + (demoPanel.Visible ? ", demo panel shown" : ", no demo panel");
                }
            }
        }

        [Fact]
        public void WellFormedSerialIsRefusedByTheLicenceService()
        {
            // Port 0 lets the system choose a free port. The listener is stopped so the stub can
            // bind it.
            int port = FreePort();
            string log = Path.GetTempFileName();
            string script = Path.Combine(RepositoryRoot(), "stubs", "LicenceServer", "licence_server.py");
            using (Process server = Process.Start(new ProcessStartInfo("python3", $"\"{script}\" {port} \"{log}\"") { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                try
                {
                    // Blocks until the stub prints its first line, so no request is sent before it
                    // has started.
                    server.StandardOutput.ReadLine();
                    // Address is static, so every licence call in this process goes to the stub
                    // from here on.
                    LicenceServer.Address = $"http://127.0.0.1:{port}/";
                    var store = new MemoryStore();
                    LicenceObject licence = LoadedLicence(store);

                    // What the activation window does with the serial number typed in.
                    Assert.Equal(Licensing.LicenseService.LicenseStatus.LicenceNotValid, new Licensing.LicenseService(licence).ValidateSerial("D1234", WellFormedSerial));
                    Assert.Equal(LicenceObject.Result.WrongSerialNumber, licence.EnterActivationCode("RRH-2222-2222-222", "RRH-2222-2222-222", false));
                    Assert.Null(store.Data);
                    Assert.Null(licence.SNumber);
                    Assert.Equal(LicenceObject.Result.WrongSerialNumber, licence.LicenceVerification());
                    // The stub's log shows the serial and dealer code really reached the service.
                    Assert.Contains("serial dealer=D1234 serial=" + WellFormedSerial, File.ReadAllText(log));
                }
                finally
                {
                    // Killed even on failure so the stub does not outlive the test.
                    server.Kill();
                    File.Delete(log);
                }
            }
        }

        [Fact]
        public void DeactivationWithoutALicenceEndsBeforeTheLicenceService()
        {
            // Points away from any real service. The call must end on the missing licence.
            LicenceServer.Address = "http://127.0.0.1:9/";
            var store = new MemoryStore();
            LicenceObject licence = LoadedLicence(store);
            var done = new ManualResetEventSlim();
            LicenceObject.Result result = LicenceObject.Result.OK;
            // The value stays "unset" unless the callback ran, so the null check proves it did.
            string code = "unset";
            licence.UninstallLicenceAsync((r, c) => { result = r; code = c; done.Set(); });
            Assert.True(done.Wait(10000));
            Assert.Equal(LicenceObject.Result.WrongSerialNumber, result);
            Assert.Null(code);
            Assert.Null(store.Data);
        }

        [Theory]
        [InlineData("RRH-A7K2-M9C4-2D")]      // too short
        [InlineData("RRH-A7K2-M9C4-2DVV")]    // too long
        [InlineData("RRH-A7K2-M9C4-2DW")]     // checksum not a multiple of 30
        [InlineData("RSH-A7K2-M9C4-2DV")]     // another program's prefix
        [InlineData("RRH-A7K2+M9C4-2DV")]     // separator missing
        public void MalformedSerialIsRejectedBeforeAnyServiceCall(string serial)
        {
            LicenceServer.Address = "http://127.0.0.1:9/";
            Assert.Equal(LicenceObject.Result.WrongSerialNumber, LoadedLicence(new MemoryStore()).EnterSerialNumber("D1234", serial));
        }

        [Fact]
        public void SerialWithoutDealerCodeIsRejectedWhenNoDongleSuppliesOne()
        {
            Assert.Equal(LicenceObject.Result.WrongDealerCode, LoadedLicence(new MemoryStore()).EnterSerialNumber(WellFormedSerial));
        }

        [Fact]
        public void HardwareKeysDifferingOnlyInTheNetworkCardMatchWhenThatIsAllowed()
        {
            // Each key has six "-"-separated elements. otherMac differs only in the fourth and
            // otherCpu only in the second.
            string key = "0000A~01-0000B~02-0000C~03-0000D~04-0000E~05-0000F~06";
            string otherMac = "0000A~01-0000B~02-0000C~03-0000D~7F-0000E~05-0000F~06";
            string otherCpu = "0000A~01-1000B~02-0000C~03-0000D~04-0000E~05-0000F~06";

            Assert.True(LicenceManagment.CompareHardwareKeys(key, key));
            Assert.False(LicenceManagment.CompareHardwareKeys(key, otherMac));
            // With true, the fourth element may differ; the second still may not.
            Assert.True(LicenceManagment.CompareHardwareKeys(key, otherMac, true));
            Assert.False(LicenceManagment.CompareHardwareKeys(key, otherCpu, true));
            // The element mask limits the comparison to the named elements.
            Assert.True(LicenceManagment.CompareHardwareKeys(HardwareKeyElements.Cpu | HardwareKeyElements.BB, key, otherMac));
            Assert.False(LicenceManagment.CompareHardwareKeys(HardwareKeyElements.Cpu, key, otherCpu));
        }

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static string RepositoryRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // With no IdPhotos.sln above, GetDirectoryName finally returns null and Path.Combine
            // throws.
            while (!File.Exists(Path.Combine(dir, "IdPhotos.sln")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            return dir;
        }
    }
}
