// Stand-in of the ConvertIP device's HTTPS API (not the device): keeps the settings the library
// posts and reads them back. Kestrel on 127.0.0.1 with a self-signed certificate for 127.0.0.1 made at start.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace Stubs
{
    public sealed class ConvertIPDevice
    {
        readonly WebApplication _app;
        readonly string _user, _password;
        readonly ConcurrentDictionary<string, bool> _sessions = new ConcurrentDictionary<string, bool>();
        readonly ConcurrentDictionary<string, JsonObject> _streams = new ConcurrentDictionary<string, JsonObject>();

        ConvertIPDevice(int port, string user, string password)
        {
            _user = user;
            _password = password;
            foreach (var kind in new[] { "video", "audio" })
                _streams[kind] = new JsonObject { ["enable"] = false, ["sdpUrl"] = "" };
            _streams["master"] = new JsonObject { ["enable"] = false, ["connectionMode"] = "" };

            var builder = WebApplication.CreateSlimBuilder();
            builder.Logging.ClearProviders();
            var certificate = SelfSigned();
            Certificate = X509CertificateLoader.LoadCertificate(certificate.Export(X509ContentType.Cert));
            builder.WebHost.ConfigureKestrel(k => k.Listen(IPAddress.Loopback, port, l => l.UseHttps(certificate)));
            _app = builder.Build();

            _app.MapGet("/api/version", () => Results.Json(new { version = "1.0" }));
            _app.MapPost("/user/login", async (HttpContext c) =>
            {
                var body = await JsonNode.ParseAsync(c.Request.Body);
                if ((string)body?["username"] != _user || (string)body?["password"] != _password)
                    return Results.StatusCode(401);
                string session = Guid.NewGuid().ToString("N");
                _sessions[session] = true;
                c.Response.Headers.SetCookie = $"session={session}; Path=/";
                return Results.Ok();
            });
            _app.MapGet("/device/caps", (HttpContext c) => LoggedIn(c) ? Results.Json(new { isRX = true }) : Results.StatusCode(401));
            _app.MapGet("/device/settings/streams/{kind}/0", (HttpContext c, string kind) =>
                !LoggedIn(c) ? Results.StatusCode(401) : _streams.TryGetValue(kind, out var s) ? Results.Text(s.ToJsonString(), "application/json") : Results.NotFound());
            _app.MapPost("/device/settings/streams/{kind}/0", (HttpContext c, string kind) => Keep(c, kind));
            _app.MapPost("/device/settings/streams/master", (Delegate)((HttpContext c) => Keep(c, "master")));
            _app.MapPost("/device/reboot", (HttpContext c) =>
            {
                if (!LoggedIn(c)) return Results.StatusCode(401);
                _sessions.Clear();
                return Results.Ok();
            });
        }

        /// <summary>The device's certificate, without its key: the one its client must trust.</summary>
        public X509Certificate2 Certificate { get; }

        /// <summary>The port the device listens on (the one asked for, or a free one for 0).</summary>
        public int Port => new Uri(_app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First()).Port;

        public static ConvertIPDevice Start(int port, string user, string password)
        {
            var device = new ConvertIPDevice(port, user, password);
            device._app.StartAsync().GetAwaiter().GetResult();
            return device;
        }

        public void Stop() { _app.StopAsync().GetAwaiter().GetResult(); }

        /// <summary>Tests: the settings held for one stream ("video", "audio" or "master"), as JSON.</summary>
        public string Settings(string kind)
        {
            var stream = _streams[kind];
            lock (stream) return stream.ToJsonString();
        }

        bool LoggedIn(HttpContext c) =>
            c.Request.Cookies.TryGetValue("session", out var session) && _sessions.ContainsKey(session);

        async Task<IResult> Keep(HttpContext c, string kind)
        {
            if (!LoggedIn(c)) return Results.StatusCode(401);
            if (!_streams.TryGetValue(kind, out var stream)) return Results.NotFound();
            if (await JsonNode.ParseAsync(c.Request.Body) is not JsonObject posted) return Results.BadRequest();
            lock (stream)
                foreach (var (name, value) in posted)
                    stream[name] = value?.DeepClone();
            return Results.Ok();
        }

        /// <summary>A certificate for 127.0.0.1 under a name of its own, so that a client trusting several
        /// devices' certificates finds each one's issuer.</summary>
        static X509Certificate2 SelfSigned()
        {
            using var key = RSA.Create(2048);
            var request = new CertificateRequest($"CN=127.0.0.1, OU={Guid.NewGuid():N}", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            var names = new SubjectAlternativeNameBuilder();
            names.AddIpAddress(IPAddress.Loopback);
            request.CertificateExtensions.Add(names.Build());
            using var certificate = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(1));
            return X509CertificateLoader.LoadPkcs12(certificate.Export(X509ContentType.Pfx), null);
        }

        /// <summary>ConvertIPDevice PORT USER PASSWORD CERTFILE: writes its certificate to CERTFILE, then serves until stopped.</summary>
        public static void Main(string[] args)
        {
            if (args.Length != 4 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: ConvertIPDevice PORT USER PASSWORD CERTFILE");
                return;
            }
            var device = Start(port, args[1], args[2]);
            File.WriteAllBytes(args[3], device.Certificate.Export(X509ContentType.Cert));
            Console.WriteLine($"ConvertIP device stand-in on https://127.0.0.1:{device.Port}, certificate in {args[3]}");
            device._app.WaitForShutdown();
        }
    }
}
