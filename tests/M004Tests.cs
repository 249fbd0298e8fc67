/*
 * Runs MatroxCIP against a ConvertIPDevice started on a free loopback port with user admin and
 * password secret, whose certificate HttpsClient is told to trust. Connect hooks each update event
 * so it queues a short text line, and Next and Expect take those lines in order, failing if none
 * arrives within 20 seconds. Tests call MatroxCIP methods and compare the queued lines.
 */
using System;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using ConvertIP;
using Crestron.SimplSharp.Net.Https;
using Stubs;
using Xunit;

namespace Tests
{
    /// <summary>MatroxCIP against the device stand-in on a free loopback port.</summary>
    public class M004Tests : IDisposable
    {
        /// <summary>
        /// Port 0 asks for a free port, which the tests read back from _device.Port; Dispose stops
        /// the device after each test.
        /// </summary>
        readonly ConvertIPDevice _device = ConvertIPDevice.Start(0, "admin", "secret");
        readonly BlockingCollection<string> _events = new BlockingCollection<string>();

        public M004Tests() { HttpsClient.Trust(_device.Certificate); }

        public void Dispose() { _device.Stop(); }

        MatroxCIP Connect(int port, string password = "secret", string host = "127.0.0.1")
        {
            var cip = new MatroxCIP();
            // Each handler reads the MatroxCIP properties when it fires, so a queued line is a
            // snapshot such as "video <url> 1", and an empty string shows as two spaces, as in
            // "video  0".
            cip.UpdateOnline += (s, e) => _events.Add($"online {cip.gsIPAddress} {cip.gnOnline}");
            cip.UpdateDevice += (s, e) => _events.Add($"device {cip.nDeviceType}");
            cip.UpdateVideoStream += (s, e) => _events.Add($"video {cip.sVideoStream} {cip.nVideoStreamEnabled}");
            cip.UpdateAudioStream += (s, e) => _events.Add($"audio {cip.sAudioStream} {cip.nAudioStreamEnabled}");
            cip.UpdateError += (s, e) => _events.Add($"error {cip.Error}");
            cip.Init($"{host}:{port}", "admin", password);
            return cip;
        }

        string Next()
        {
            Assert.True(_events.TryTake(out var seen, TimeSpan.FromSeconds(20)), "no event");
            return seen;
        }

        void Expect(params string[] events)
        {
            foreach (var expected in events)
                Assert.Equal(expected, Next());
        }

        [Fact]
        public void HeartbeatReportsOnlineAndOffline()
        {
            // Binding port 0 and then stopping the listener yields a port with nothing listening,
            // so that MatroxCIP reports online 0 while the one at the device port reports 1. The
            // two lines can come in either order, hence Assert.Contains over both.
            var closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            int closedPort = ((IPEndPoint)closed.LocalEndpoint).Port;
            closed.Stop();
            Connect(_device.Port);
            Connect(closedPort);
            var seen = new[] { Next(), Next() };
            Assert.Contains($"online 127.0.0.1:{_device.Port} 1", seen);
            Assert.Contains($"online 127.0.0.1:{closedPort} 0", seen);
        }

        [Fact]
        public void GetDataReadsTypeAndStreams()
        {
            var cip = Connect(_device.Port);
            cip.GetData();
            Expect("video  0", "audio  0", "device 1");
        }

        [Fact]
        public void StreamChangesAreReadBack()
        {
            var cip = Connect(_device.Port);
            cip.ChangeVideoStream("http://127.0.0.1/new.sdp");
            Expect("video http://127.0.0.1/new.sdp 1");
            cip.ChangeAudioStream("http://127.0.0.1/a.sdp");
            Expect("audio http://127.0.0.1/a.sdp 1");
            cip.ChangeAudioStream("");
            Expect("audio  0");
        }

        [Fact]
        public void MasterAndRebootNeedASession()
        {
            var cip = Connect(_device.Port);
            cip.SetMasterStreamtoSDP();
            Expect("error 401-Unauthorized");
            // SetMasterStreamtoSDP gets 401 until GetData has run, then writes the master
            // settings; after RebootDevice it gets 401 again.
            cip.GetData();
            Expect("video  0", "audio  0", "device 1");
            cip.SetMasterStreamtoSDP();
            Assert.Equal("{\"enable\":true,\"connectionMode\":\"sdp\",\"isRedundancyEnabled\":false}", _device.Settings("master"));
            cip.RebootDevice();
            cip.SetMasterStreamtoSDP();
            Expect("error 401-Unauthorized");
        }

        [Fact]
        public void UntrustedCertificateOrOtherHostNameIsRefused()
        {
            var untrusted = ConvertIPDevice.Start(0, "admin", "secret");
            try
            {
                Connect(untrusted.Port).GetData();
                // A refused connection gives one error line whose text is not pinned down, then
                // the GetData failure line; the same holds for host name localhost instead of
                // 127.0.0.1.
                Assert.StartsWith("error ", Next());
                Expect("error GetData command Failed");
            }
            finally { untrusted.Stop(); }
            Connect(_device.Port, host: "localhost").GetData();
            Assert.StartsWith("error ", Next());
            Expect("error GetData command Failed");
        }

        [Fact]
        public void WrongPasswordIsUnauthorized()
        {
            var cip = Connect(_device.Port, "wrong");
            cip.GetData();
            Expect("error 401-Unauthorized", "error GetData command Failed");
        }
    }
}
