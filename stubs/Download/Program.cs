// Stand-in for the vendor's download server: an HTTP proxy on 127.0.0.1 (run.sh points http_proxy at it)
// that opens a tunnel (CONNECT) to the host of the update package's https address (--url) alone, and there
// answers over TLS, with the certificate given by --cert (its key beside it as .key), a GET of that address
// with the file given by --file, read as it is when asked. Any other request gets 502 (404 in the tunnel),
// so nothing else beyond loopback (the licence service among them) can be reached.
// Arguments: --urls (default http://127.0.0.1:8480), --url, --file, --cert.
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;

var options = new Dictionary<string, string>();
for (int i = 0; i + 1 < args.Length; i += 2) options[args[i].TrimStart('-')] = args[i + 1];
var listen = new Uri(options.GetValueOrDefault("urls", "http://127.0.0.1:8480"));
var package = new Uri(options["url"]);
var certificate = X509Certificate2.CreateFromPemFile(options["cert"], Path.ChangeExtension(options["cert"], ".key"));
var listener = new TcpListener(IPAddress.Parse(listen.Host), listen.Port);
listener.Start();
while (true)
{
    var client = await listener.AcceptTcpClientAsync();
    _ = Task.Run(async () =>
    {
        using (client)
            try { await Serve(client.GetStream()); } catch (Exception e) when (e is IOException or AuthenticationException) { }
    });
}

async Task Serve(Stream proxy)
{
    if (await RequestLine(proxy) != $"CONNECT {package.Host}:{package.Port} HTTP/1.1")
    {
        await Answer(proxy, "502 Bad Gateway", []);
        return;
    }
    await proxy.WriteAsync(Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection Established\r\n\r\n"));
    using var tunnel = new SslStream(proxy);
    await tunnel.AuthenticateAsServerAsync(certificate);
    if (await RequestLine(tunnel) != $"GET {package.AbsolutePath} HTTP/1.1")
        await Answer(tunnel, "404 Not Found", []);
    else if (!File.Exists(options["file"]))
        await Answer(tunnel, "500 Internal Server Error", []);
    else
        await Answer(tunnel, "200 OK", await File.ReadAllBytesAsync(options["file"]));
}

// The request's first line; the header lines after it are read and passed over.
static async Task<string> RequestLine(Stream stream)
{
    var head = new List<byte>();
    var one = new byte[1];
    while (!(head.Count >= 4 && head[^4] == '\r' && head[^3] == '\n' && head[^2] == '\r' && head[^1] == '\n'))
    {
        if (await stream.ReadAsync(one) == 0) throw new IOException("closed");
        head.Add(one[0]);
    }
    var text = Encoding.ASCII.GetString(head.ToArray());
    return text[..text.IndexOf("\r\n")];
}

static async Task Answer(Stream stream, string status, byte[] body)
{
    await stream.WriteAsync(Encoding.ASCII.GetBytes($"HTTP/1.1 {status}\r\nContent-Type: application/zip\r\nContent-Length: {body.Length}\r\nConnection: close\r\n\r\n"));
    await stream.WriteAsync(body);
    await stream.FlushAsync();
}
