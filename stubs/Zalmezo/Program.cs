// Stand-in for the e-invoice provider's SOAP service (MelmeTec.svc): an https server on localhost
// answering the SOAP 1.1 requests of the program's WCF client (MelmeTecPortClient), the operation
// chosen by the SOAPAction header. Arguments: --urls (default https://localhost:8443),
// --accounts, --registry (default: accounts.csv and registry.csv in the content root, which is
// this folder under `dotnet run`), --cert (PEM certificate, default cert.pem there; made at
// start when missing, its key kept beside it as cert.key).
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Linq;

var builder = WebApplication.CreateBuilder(args);
builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
var config = builder.Configuration;
var root = builder.Environment.ContentRootPath;
var service = new Service(config["accounts"] ?? Path.Combine(root, "accounts.csv"), config["registry"] ?? Path.Combine(root, "registry.csv"));
var certificate = Certificate(Path.GetFullPath(config["cert"] ?? Path.Combine(root, "cert.pem")));
builder.WebHost.ConfigureKestrel(k => k.ConfigureHttpsDefaults(h => h.ServerCertificate = certificate));
if (config["urls"] == null)
    builder.WebHost.UseUrls("https://localhost:8443");
var app = builder.Build();

app.MapPost("/{**path}", async (HttpContext context) =>
{
    XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
    var request = await XDocument.LoadAsync(context.Request.Body, LoadOptions.None, context.RequestAborted);
    var body = request.Root.Element(soap + "Body").Elements().First();
    XElement reply;
    try
    {
        reply = service.Handle(context.Request.Headers["SOAPAction"].ToString().Trim('"'), body);
    }
    catch (Fault fault)
    {
        reply = fault.Xml;
        context.Response.StatusCode = 500;
    }
    context.Response.ContentType = "text/xml; charset=utf-8";
    var envelope = new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", soap), new XElement(soap + "Body", reply));
    // With a kept-alive connection Mono's client stalls on a later request until its timeout:
    // each reply has its length and closes the connection.
    var bytes = System.Text.Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
    context.Response.ContentLength = bytes.Length;
    context.Response.Headers.Connection = "close";
    await context.Response.Body.WriteAsync(bytes, context.RequestAborted);
});
app.Run();

// The certificate for localhost (CN=localhost, SAN DNS:localhost and IP:127.0.0.1), self-signed.
static X509Certificate2 Certificate(string certPath)
{
    var keyPath = Path.ChangeExtension(certPath, ".key");
    if (!File.Exists(certPath) || !File.Exists(keyPath))
    {
        using var rsa = RSA.Create(2048);
        var request = new CertificateRequest("CN=localhost", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        var san = new SubjectAlternativeNameBuilder();
        san.AddDnsName("localhost");
        san.AddIpAddress(IPAddress.Loopback);
        request.CertificateExtensions.Add(san.Build());
        request.CertificateExtensions.Add(new X509BasicConstraintsExtension(true, false, 0, true));
        request.CertificateExtensions.Add(new X509SubjectKeyIdentifierExtension(request.PublicKey, false));
        request.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(new OidCollection { new Oid("1.3.6.1.5.5.7.3.1") }, false));
        using var made = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(5));
        File.WriteAllText(certPath, made.ExportCertificatePem());
        File.WriteAllText(keyPath, rsa.ExportPkcs8PrivateKeyPem());
    }
    return X509Certificate2.CreateFromPemFile(certPath, keyPath);
}
