// Stand-in server: builds the web host that serves the four services over HTTP/2 without TLS.
using Microsoft.AspNetCore.Server.Kestrel.Core;

namespace Stubs.Server;

public static class StandInServer
{
    /// <summary>
    /// A server over the data of the given JSON file, to listen at the given address (port 0: any free one).
    /// </summary>
    public static WebApplication Build(string dataFile, string address)
    {
        var builder = WebApplication.CreateBuilder();
        builder.WebHost.UseUrls(address)
               .ConfigureKestrel(o => o.ConfigureEndpointDefaults(l => l.Protocols = HttpProtocols.Http2));
        builder.Services.AddGrpc();
        builder.Services.AddSingleton(StandInData.Load(dataFile));
        var app = builder.Build();
        app.MapGrpcService<ProductService>();
        app.MapGrpcService<PlatformProductService>();
        app.MapGrpcService<InsideFirmService>();
        app.MapGrpcService<InsideFirmProductService>();
        return app;
    }
}
