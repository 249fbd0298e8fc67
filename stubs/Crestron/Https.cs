// Stand-in of the control processor's runtime: Crestron.SimplSharp.Net.Https, on System.Net.Http.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace Crestron.SimplSharp.Net.Https
{
    public enum RequestType { Get, Post }

    public class HttpsHeader
    {
        public HttpsHeader(string name, string value)
        {
            Name = name;
            Value = value;
        }

        internal string Name { get; }
        internal string Value { get; }
    }

    /// <summary>The headers of a request or a response; names are compared without case.</summary>
    public class HttpsHeaders
    {
        internal readonly List<HttpsHeader> Items = new List<HttpsHeader>();

        public void SetHeaderValue(string name, string value)
        {
            Items.RemoveAll(h => string.Equals(h.Name, name, StringComparison.OrdinalIgnoreCase));
            Items.Add(new HttpsHeader(name, value));
        }

        public void AddHeader(HttpsHeader header) { Items.Add(header); }

        public string GetHeaderValue(string name) =>
            Items.FirstOrDefault(h => string.Equals(h.Name, name, StringComparison.OrdinalIgnoreCase))?.Value;
    }

    public class UrlParser
    {
        internal string Text;
        /// <summary>
        /// This stub only keeps the URL text. Crestron's UrlParser also splits the URL into parts
        /// such as host, port and path.
        /// </summary>
        public void Parse(string url) { Text = url; }
    }

    public class HttpsClientRequest
    {
        public UrlParser Url { get; } = new UrlParser();
        public RequestType RequestType { get; set; }
        public HttpsHeaders Header { get; } = new HttpsHeaders();
        public string ContentString { get; set; }
    }

    public class HttpsClientResponse
    {
        public int Code { get; internal set; }
        public string ContentString { get; internal set; }
        public HttpsHeaders Header { get; } = new HttpsHeaders();
    }

    /// <summary>Sends one request at a time and waits for its response; 4xx and 5xx are answers, not errors.
    /// With verification on, a server certificate must chain to the system's roots or to one the processor trusts.</summary>
    public class HttpsClient
    {
        static readonly X509Certificate2Collection Trusted = new X509Certificate2Collection();
        readonly HttpClient _client;

        public HttpsClient()
        {
            var handler = new HttpClientHandler
            {
                UseCookies = false,
                AllowAutoRedirect = false,
                ServerCertificateCustomValidationCallback = (message, certificate, chain, errors) =>
                    errors == SslPolicyErrors.None || (!PeerVerification && !HostVerification)
                    || (errors == SslPolicyErrors.RemoteCertificateChainErrors && IsTrusted(certificate)),
            };
            _client = new HttpClient(handler) { Timeout = TimeSpan.FromSeconds(10) };
        }

        /// <summary>Host: adds a certificate to the processor's trusted store.</summary>
        public static void Trust(X509Certificate2 certificate)
        {
            lock (Trusted) Trusted.Add(certificate);
        }

        static bool IsTrusted(X509Certificate2 certificate)
        {
            using var chain = new X509Chain();
            chain.ChainPolicy.TrustMode = X509ChainTrustMode.CustomRootTrust;
            chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
            lock (Trusted) chain.ChainPolicy.CustomTrustStore.AddRange(Trusted);
            return chain.Build(certificate);
        }

        public bool PeerVerification { get; set; } = true;
        public bool HostVerification { get; set; } = true;

        public HttpsClientResponse Dispatch(HttpsClientRequest request)
        {
            lock (_client)
            {
                var message = new HttpRequestMessage(request.RequestType == RequestType.Post ? HttpMethod.Post : HttpMethod.Get, request.Url.Text);
                string contentType = request.Header.GetHeaderValue("Content-Type");
                if (request.ContentString != null || request.RequestType == RequestType.Post)
                    message.Content = new StringContent(request.ContentString ?? "", Encoding.UTF8, contentType ?? "text/plain");
                foreach (var h in request.Header.Items.Where(h => !string.Equals(h.Name, "Content-Type", StringComparison.OrdinalIgnoreCase)))
                    message.Headers.TryAddWithoutValidation(h.Name, h.Value);

                using var answer = _client.Send(message);
                var response = new HttpsClientResponse
                {
                    Code = (int)answer.StatusCode,
                    ContentString = answer.Content.ReadAsStringAsync().GetAwaiter().GetResult(),
                };
                foreach (var h in answer.Headers.Concat(answer.Content.Headers))
                    response.Header.AddHeader(new HttpsHeader(h.Key, string.Join(", ", h.Value)));
                return response;
            }
        }
    }
}
