using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;

using Stubs.Server;

using Tobacco.Product.GrpcClient;

namespace Tobacco.Product.Tests;

/// <summary>
/// Starts the stand-in server on its own small data for each test, and reaches the jobs through the
/// library's registration.
/// </summary>
public abstract class ServerTests : IAsyncLifetime
{
    /// <summary>
    /// An address where nothing listens, to show that a call is not made or goes elsewhere.
    /// </summary>
    protected const string Unreachable = "http://127.0.0.1:1";

    /// <summary>
    /// A fixed past time in Unix seconds, earlier than Today, so today-only filters drop the rows
    /// that carry it.
    /// </summary>
    protected const long Earlier = 1700000000;

    /// <summary>
    /// Static, so it is read once for the whole run and shared by every test.
    /// </summary>
    protected static readonly long Today = DateTimeOffset.Now.ToUnixTimeSeconds();

    /// <summary>
    /// The temporary file is created when the instance is created and deleted in DisposeAsync.
    /// </summary>
    private readonly string _dataFile = Path.GetTempFileName();
    private WebApplication? _server;

    protected string Address { get; private set; } = "";

    public async Task InitializeAsync()
    {
        // The $$ raw string makes {{Earlier}} and {{Today}} interpolate while single braces stay
        // literal JSON. The data is built so that P1 has a today price of 13.5 and an earlier
        // price of 14, P1S is a sub-specification and only P2 has the alias Bee.
        File.WriteAllText(_dataFile, $$"""
            {
              "products": [
                { "productCode": "P1", "productName": "Alpha" },
                { "productCode": "P2", "productName": "Beta" }
              ],
              "platformProducts": [
                { "productCode": "P1", "productName": "Alpha", "brandName": "BrandA", "boxBarCode": "B1", "officialWholesalePrice": 10.5,
                  "recoveryPrice": 11.25, "recoveryPriceUpdateTime": {{Earlier}}, "wholesalePrice": 12, "isMultiSpecification": true },
                { "productCode": "P1S", "productName": "Alpha carton", "brandName": "BrandA", "isSubSpecification": true },
                { "productCode": "P2", "productName": "Beta", "brandName": "BrandB", "boxBarCode": "B2" }
              ],
              "firms": [
                { "firmCode": "F1", "firmName": "Firm One" },
                { "firmCode": "F2", "firmName": "Firm Two" }
              ],
              "firmRecoveryProducts": [
                { "firmCode": "F1", "firmName": "Firm One", "productCode": "P1", "productName": "Alpha",
                  "recoveryPrice": 13.5, "recoveryPriceUpdateTime": {{Today}}, "productAliasName": "A1" },
                { "firmCode": "F2", "firmName": "Firm Two", "productCode": "P1", "productName": "Alpha",
                  "recoveryPrice": 14, "recoveryPriceUpdateTime": {{Earlier}} },
                { "firmCode": "F2", "firmName": "Firm Two", "productCode": "P2", "productName": "Beta",
                  "recoveryPrice": 9, "recoveryPriceUpdateTime": {{Today}}, "productAliasName": "Bee" }
              ]
            }
            """);
        // Port 0 lets the system choose a free port, so servers in parallel tests don't clash.
        _server = StandInServer.Build(_dataFile, "http://127.0.0.1:0");
        await _server.StartAsync();
        // The real bound address is known only after StartAsync, so Address is set here.
        Address = _server.Urls.Single();
    }

    public async Task DisposeAsync()
    {
        // The ! relies on InitializeAsync having run first.
        await _server!.DisposeAsync();
        File.Delete(_dataFile);
    }

    /// <summary>
    /// A provider of the library, registered at the server, or the inside firm service elsewhere.
    /// </summary>
    protected T Get<T>(string? insideFirmAddress = null) where T : notnull =>
        new ServiceCollection().AddTobaccoProductGrpcClient(Address, insideFirmAddress ?? Address, Address)
                               .BuildServiceProvider()
                               .GetRequiredService<T>();

    /// <summary>
    /// ProductCode is read-only while ProductName is settable, so a fill can write the name but
    /// never the code.
    /// </summary>
    protected class Item(string? productCode, string? productName = null) : IProduct
    {
        public string? ProductCode { get; } = productCode;

        public string? ProductName { get; set; } = productName;
    }

    protected class Firm(string? firmCode, string? firmName = null) : IFirm
    {
        public string? FirmCode { get; } = firmCode;

        public string? FirmName { get; set; } = firmName;
    }
}
