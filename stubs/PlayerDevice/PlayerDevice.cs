// Stand-in of the network player's TCP control port (not the player): takes JSON-RPC commands that
// end in a carriage return, keeps what they set, and answers Player.GetStatsEx with its status.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading;

namespace Stubs
{
    public sealed class PlayerDevice
    {
        const string End = "\r";
        /// <summary>The player's sources; entry 0 is the empty slot the player reports first.</summary>
        static readonly string[] Sources = { "", "MMC", "USB", "DLNA", "AIRPLAY", "NET RADIO", "PLAYLIST" };

        readonly TcpListener _listener;
        readonly object _state = new object();
        string _title = "", _transport = "Stop";
        int _source = 1, _preset = 1, _volume, _playmode, _repeat, _fade, _bootpreset;

        /// <summary>Each command received (without its end mark), and "closed" when a connection ends.</summary>
        public Action<string> Log = Console.WriteLine;

        PlayerDevice(int port)
        {
            // This listens on the loopback address only, so unlike a player on the network it
            // accepts connections from this machine alone.
            _listener = new TcpListener(IPAddress.Loopback, port);
        }

        public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

        public static PlayerDevice Start(int port)
        {
            var device = new PlayerDevice(port);
            device._listener.Start();
            new Thread(device.Accept) { IsBackground = true }.Start();
            return device;
        }

        public void Stop() { _listener.Stop(); }

        void Accept()
        {
            try
            {
                while (true)
                {
                    var client = _listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (Exception) { } // stopped
        }

        void Serve(TcpClient client)
        {
            using (client)
            {
                var stream = client.GetStream();
                var pending = new StringBuilder();
                var buffer = new byte[4096];
                try
                {
                    int n;
                    while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        pending.Append(Encoding.ASCII.GetString(buffer, 0, n));
                        for (int at; (at = pending.ToString().IndexOf(End, StringComparison.Ordinal)) >= 0;)
                        {
                            string command = pending.ToString(0, at);
                            pending.Remove(0, at + End.Length);
                            Log?.Invoke(command);
                            string answer = Handle(command);
                            if (answer != null)
                            {
                                var bytes = Encoding.UTF8.GetBytes(answer);
                                stream.Write(bytes, 0, bytes.Length);
                            }
                        }
                    }
                }
                catch (Exception) { }
                Log?.Invoke("closed");
            }
        }

        /// <summary>Applies one command; returns the status text for GetStatsEx and null otherwise.</summary>
        string Handle(string command)
        {
            JsonNode json;
            try { json = JsonNode.Parse(command); }
            catch (Exception) { return null; }
            string method = (string)json?["method"] ?? "";
            lock (_state)
            {
                switch (method)
                {
                    case "Player.Volume": _volume = (int)json["Volume"]; break;
                    case "Player.Mode": _playmode = (int)json["PlayMode"]; break;
                    case "Player.Repeat": _repeat = (int)json["Repeat"]; break;
                    case "Player.Fade": _fade = (int)json["Fade"]; break;
                    case "Device.BootPreset1": _bootpreset = (int)json["BootPreset1"]; break;
                    case "Player.Open":
                        if (json["Preset"] != null) _preset = (int)json["Preset"];
                        if (json["Source"] != null) _source = (int)json["Source"];
                        if (json["Url"] != null) _title = (string)json["Url"];
                        break;
                    case "Player.GetStatsEx":
                        return new JsonObject
                        {
                            ["title"] = _title,
                            ["counter"] = "00:00",
                            ["txtSource"] = _source < Sources.Length ? Sources[_source] : "",
                            ["status"] = _transport == "Play" ? 1 : 0,
                            ["SourceList"] = new JsonArray(Array.ConvertAll(Sources, s => (JsonNode)s)),
                            ["source"] = _source,
                            ["preset"] = _preset,
                            ["volume"] = _volume,
                            ["playmode"] = _playmode,
                            ["repeat"] = _repeat,
                            ["fade"] = _fade,
                            ["bootpreset1"] = _bootpreset,
                        }.ToJsonString();
                    default:
                        if (method.StartsWith("Player.")) _transport = method.Substring("Player.".Length);
                        break;
                }
            }
            return null;
        }

        /// <summary>PlayerDevice PORT: serves until stopped, printing each command received.</summary>
        public static void Main(string[] args)
        {
            if (args.Length != 1 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: PlayerDevice PORT");
                return;
            }
            var device = Start(port);
            Console.WriteLine($"player stand-in on 127.0.0.1:{device.Port}");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
