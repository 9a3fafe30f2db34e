// Stand-in for the vendor's download server: an HTTP proxy on 127.0.0.1 (run.sh points http_proxy at it)
// that answers a GET of the update package's address (--url) with the file given by --file, read as it is
// when asked. Any other method, host or address gets 502, so nothing else beyond loopback (the licence
// service among them) can be reached. Arguments: --urls (default http://127.0.0.1:8480), --url, --file.
using Microsoft.AspNetCore.Http.Features;

var builder = WebApplication.CreateBuilder(args);
builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
var config = builder.Configuration;
if (config["urls"] == null)
    builder.WebHost.UseUrls("http://127.0.0.1:8480");
var app = builder.Build();

app.Run(async context =>
{
    if (context.Request.Method != "GET" || context.Features.Get<IHttpRequestFeature>().RawTarget != config["url"])
    {
        context.Response.StatusCode = StatusCodes.Status502BadGateway;
        return;
    }
    var package = await File.ReadAllBytesAsync(config["file"]);
    context.Response.ContentType = "application/zip";
    context.Response.ContentLength = package.Length;
    await context.Response.Body.WriteAsync(package);
});

app.Run();
