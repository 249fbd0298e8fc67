/*
 * Drives two device libraries from text. Each input line is split into a verb and the rest, and
 * mapped to one library call. Every feedback the library reports is printed by handlers attached
 * before the device is started. The ConvertIP path first puts the device's certificate into the
 * HTTPS client's trusted store. The player path connects over TCP before it reads any command.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using ConvertIP;
using Crestron.SimplSharp.Net.Https;
using dalralor;

namespace Example
{
    /// <summary>The caller's part for the two network libraries: one command per input line, and a
    /// printed line for each feedback the library gives.</summary>
    public static class LibraryExamples
    {
        /// <summary>convertip ADDRESS:PORT USER PASSWORD CERTFILE, CERTFILE the device's certificate, which the
        /// processor trusts; lines: getdata, video URL, audio [URL], master, reboot.</summary>
        public static void ConvertIP(string address, string user, string password, string certificateFile, Func<string> readLine)
        {
            // This runs before the device object exists, so the certificate is already trusted
            // when any HTTPS request the library makes is checked.
            HttpsClient.Trust(X509CertificateLoader.LoadCertificateFromFile(certificateFile));
            var device = new MatroxCIP();
            // All handlers are attached before Init, so feedback raised during Init is printed as
            // well. Each handler reads the device's current properties rather than the event
            // arguments.
            device.UpdateOnline += (s, e) => Console.WriteLine($"online {device.gnOnline}");
            device.UpdateDevice += (s, e) => Console.WriteLine($"device type {device.nDeviceType}");
            device.UpdateVideoStream += (s, e) => Console.WriteLine($"video {device.sVideoStream} enabled {device.nVideoStreamEnabled}");
            device.UpdateAudioStream += (s, e) => Console.WriteLine($"audio {device.sAudioStream} enabled {device.nAudioStreamEnabled}");
            device.UpdateError += (s, e) => Console.WriteLine($"error {device.Error}");
            device.Init(address, user, password);
            // Reads until readLine returns null, which is the end of the input.
            for (string line; (line = readLine()) != null;)
            {
                var (verb, rest) = Split(line);
                switch (verb)
                {
                    case "getdata": device.GetData(); break;
                    case "video": device.ChangeVideoStream(rest); break;
                    // A bare "audio" passes an empty string as the URL.
                    case "audio": device.ChangeAudioStream(rest); break;
                    case "master": device.SetMasterStreamtoSDP(); break;
                    case "reboot": device.RebootDevice(); break;
                    // Blank or all-space lines split to an empty verb and are skipped without an
                    // error.
                    case "": break;
                    default: Console.WriteLine("error: unknown command " + verb); break;
                }
            }
        }

        /// <summary>player ADDRESS PORT; lines: volume N, preset N, transport NAME, playlist URL, playmode N,
        /// repeat N, fade N, source N, autopreset N, poll, initialize, disconnect.</summary>
        public static void Player(string address, uint port, Func<string> readLine)
        {
            var player = new Control();
            player.eplayer.stringFb = (title, counter, source) => Console.WriteLine($"title {title} counter {counter} source {source}");
            player.eplayer.analogFb = (source, preset, volume) => Console.WriteLine($"source {source} preset {preset} volume {volume}");
            player.eplayer.playmodeFb = (playmode, repeat, fade, boot) => Console.WriteLine($"playmode {playmode} repeat {repeat} fade {fade} bootpreset {boot}");
            player.eplayer.sourceFb = (name, i) => Console.WriteLine($"source list {i} {name}");
            player.InitTcpClient(address, port, 1024);
            player.ConnectToServer();
            for (string line; (line = readLine()) != null;)
            {
                var (verb, rest) = Split(line);
                // The parse result is ignored, so a missing or bad number sends 0. For example,
                // "volume abc" calls Volumen(0), and "volume 70000" also gives 0, because the
                // value overflows ushort.
                ushort.TryParse(rest, out ushort n);
                switch (verb)
                {
                    case "volume": player.Volumen(n); break;
                    case "preset": player.Preset(n); break;
                    // Transport and playlist take the raw text after the verb, not the parsed
                    // number.
                    case "transport": player.Transporte(rest); break;
                    case "playlist": player.PlayList(rest); break;
                    case "playmode": player.PlayMode(n); break;
                    case "repeat": player.RepeatMode(n); break;
                    case "fade": player.FadeMode(n); break;
                    case "source": player.SourceNumber(n); break;
                    case "autopreset": player.AutoPreset(n); break;
                    case "poll": player.Poll(); break;
                    case "initialize": player.eplayer.Initialize(); break;
                    case "disconnect": player.DisconnectFromServer(); break;
                    case "": break;
                    default: Console.WriteLine("error: unknown command " + verb); break;
                }
            }
        }

        static (string, string) Split(string line)
        {
            line = line.Trim();
            int space = line.IndexOf(' ');
            return space < 0 ? (line, "") : (line.Substring(0, space), line.Substring(space + 1).Trim());
        }
    }
}
