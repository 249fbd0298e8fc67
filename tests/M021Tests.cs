/*
 * Runs dalralor.Control against a PlayerDevice started on port 0 and reads the port it was given.
 * xUnit creates a new instance for each test, so every test gets its own device, which Dispose
 * stops. _received collects the lines the device logs, and _feedback collects the Control's
 * feedback delegate calls formatted as text. Player wires up the delegates, and Connected also
 * opens the TCP connection.
 */
using System;
using System.Collections.Concurrent;
using dalralor;
using Stubs;
using Xunit;

namespace Tests
{
    /// <summary>dalralor.Control against the player stand-in on a free loopback port.</summary>
    public class M021Tests : IDisposable
    {
        readonly PlayerDevice _player = PlayerDevice.Start(0);
        readonly BlockingCollection<string> _received = new BlockingCollection<string>();
        readonly BlockingCollection<string> _feedback = new BlockingCollection<string>();

        public M021Tests() { _player.Log = _received.Add; }

        public void Dispose() { _player.Stop(); }

        Control Player()
        {
            var control = new Control();
            // Each delegate's arguments are written into one string, so a feedback call can be
            // compared with an expected text.
            control.eplayer.stringFb = (title, counter, source) => _feedback.Add($"text {title}|{counter}|{source}");
            control.eplayer.analogFb = (source, preset, volume) => _feedback.Add($"analog {source} {preset} {volume}");
            control.eplayer.playmodeFb = (playmode, repeat, fade, boot) => _feedback.Add($"modes {playmode} {repeat} {fade} {boot}");
            control.eplayer.sourceFb = (name, i) => _feedback.Add($"source {i} {name}");
            return control;
        }

        Control Connected()
        {
            var control = Player();
            control.InitTcpClient("127.0.0.1", (uint)_player.Port, 1024);
            control.ConnectToServer();
            return control;
        }

        /// <summary>
        /// The items are taken in order, waiting up to 10 s for each, so both a missing item and an
        /// item in the wrong order fail the test.
        /// </summary>
        static void Expect(BlockingCollection<string> from, params string[] items)
        {
            foreach (var expected in items)
            {
                Assert.True(from.TryTake(out var seen, TimeSpan.FromSeconds(10)), $"nothing, expected {expected}");
                Assert.Equal(expected, seen);
            }
        }

        [Fact]
        public void CommandsReachThePlayerAndOutOfRangeOnesDoNot()
        {
            var c = Connected();
            // Volume 150 and preset 21 are out of range, so the first JSON the device receives is
            // the volume 50 request.
            c.Volumen(150);
            c.Preset(21);
            c.Volumen(50);
            c.Preset(3);
            c.Transporte("Play");
            c.PlayList("http://media/list.m3u");
            c.PlayMode(1);
            c.RepeatMode(2);
            c.FadeMode(1);
            c.SourceNumber(4);
            c.AutoPreset(1);
            // This is the JSON-RPC prefix that all player methods share; the boot preset uses the
            // Device method instead.
            const string P = "{\"jsonrpc\":\"2.0\",\"method\":\"Player.";
            Expect(_received, P + "Volume\",\"Volume\":50}", P + "Open\",\"Preset\":3}", P + "Play\"}",
                P + "Open\",\"Url\":\"http://media/list.m3u\"}", P + "Mode\",\"PlayMode\":1}", P + "Repeat\",\"Repeat\":2}",
                P + "Fade\",\"Fade\":1}", P + "Open\",\"Source\":4}", "{\"jsonrpc\":\"2.0\",\"method\":\"Device.BootPreset1\",\"BootPreset1\":1}");
        }

        [Fact]
        public void PollReplyReachesTheFeedbackDelegates()
        {
            var c = Connected();
            c.Volumen(50);
            c.Preset(3);
            c.SourceNumber(4);
            c.Poll();
            // The poll reply reflects the earlier commands: analog shows source 4, preset 3 and
            // volume 50, and source 4 is AIRPLAY in the six-entry list.
            Expect(_feedback, "text |00:00|AIRPLAY", "analog 4 3 50", "modes 0 0 0 0",
                "source 1 MMC", "source 2 USB", "source 3 DLNA", "source 4 AIRPLAY", "source 5 NET RADIO", "source 6 PLAYLIST");
        }

        [Fact]
        public void InitializePushesTheSample()
        {
            // Initialize needs no connection and pushes a fixed sample through the delegates.
            Player().eplayer.Initialize();
            Expect(_feedback, "text Elvis Presley -Judy|07:02|NET", "analog 6 1 100", "modes 0 2 1 0", "source 1 MMC");
        }

        [Fact]
        public void DisconnectClosesTheConnection()
        {
            var c = Connected();
            c.Poll();
            Expect(_received, "{\"jsonrpc\":\"2.0\",\"method\":\"Player.GetStatsEx\"}");
            c.DisconnectFromServer();
            // The device logs "closed" when the connection ends.
            Expect(_received, "closed");
        }
    }
}
