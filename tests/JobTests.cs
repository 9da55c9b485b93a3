using Grpc.Core;

namespace Tobacco.Product.Tests;

/// <summary>
/// One test a job, numbered as in the design's jobs table.
/// </summary>
public class JobTests : ServerTests
{
    [Fact]
    public async Task Job0_RegistrationSendsEachClientToItsOwnAddress()
    {
        // Only the inside firm address is unreachable. The firm call fails with Unavailable while
        // the other three providers still succeed, which shows that each client is given its own
        // address.
        var firms = Get<ITobaccoFirmProvider>(insideFirmAddress: Unreachable);
        var exception = await Assert.ThrowsAsync<RpcException>(() => firms.GetFirmsAsync());
        Assert.Equal(StatusCode.Unavailable, exception.StatusCode);

        // The positional argument is insideFirmAddress, so these three calls go to the live server
        // and must succeed.
        Assert.NotNull(await Get<IProductProvider>(Unreachable).GetProductAsync("P1"));
        Assert.NotEmpty(await Get<IPlatformProductProvider>(Unreachable).GetPlatformProductsAsync());
        Assert.NotEmpty(await Get<ITobaccoFirmProductProvider>(Unreachable).GetFirmRecoveryProductsAsync(["F1"], isToday: false));
    }

    [Fact]
    public async Task Job1_CalcProductPriceTakesTheHighestFirmPrice()
    {
        var provider = Get<IPlatformProductProvider>();
        // P1 has firm prices of 13.5 (F1, today) and 14 (F2, earlier), so the highest price, 14,
        // wins whatever its date. P2 has only F2's 9. The update time must fall within a minute of
        // now.
        await provider.CalcProductPriceAsync();

        var product = await provider.GetPlatformProductAsync("P1");
        Assert.Equal(14m, product!.RecoveryPrice);
        Assert.InRange(product.RecoveryPriceUpdateTime!.Value, DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
        Assert.Equal(9m, (await provider.GetPlatformProductAsync("P2"))!.RecoveryPrice);
    }

    [Fact]
    public async Task Job2_GetPlatformProducts()
    {
        var provider = Get<IPlatformProductProvider>();

        var product = await provider.GetPlatformProductAsync("P1");
        Assert.Equal(("P1", "Alpha", "BrandA"), (product!.ProductCode, product.ProductName, product.BrandName));
        // The codes are asked for as P2, P1 but come back as P1, P2. The order follows the
        // server's data, not the request.
        Assert.Equal(["P1", "P2"], (await provider.GetPlatformProductsAsync(["P2", "P1"])).Select(a => a.ProductCode));
        // With no codes, every product is returned except the sub-specification P1S, which is left
        // out by default.
        Assert.Equal(["P1", "P2"], (await provider.GetPlatformProductsAsync()).Select(a => a.ProductCode));
    }

    [Fact]
    public async Task Job3_SearchPlatformProducts()
    {
        var provider = Get<IPlatformProductProvider>();

        // B2 matches only P2's box bar code. With sub-products included, Alpha also matches P1S
        // through its name, Alpha carton.
        Assert.Equal(["P2"], (await provider.SearchPlatformProductAsync("B2")).Select(a => a.ProductCode));
        Assert.Equal(["P1", "P1S"], (await provider.SearchPlatformProductAsync("Alpha", includeSubProduct: true)).Select(a => a.ProductCode));
    }

    [Fact]
    public async Task Job4_GetProducts()
    {
        var provider = Get<IProductProvider>();

        Assert.Equal("Alpha", (await provider.GetProductAsync("P1"))!.ProductName);
        Assert.Equal(["Alpha", "Beta"], (await provider.GetProductsAsync(["P1", "P2"])).Select(a => a.ProductName));
    }

    [Fact]
    public async Task Job5_FillProductsSetsTheNamesOfKnownProducts()
    {
        // The items cover a duplicate code (both P1 items get filled), an unknown code X and a
        // null code. The last two keep the names they were given.
        var items = new[] { new Item("P2"), new Item("P1"), new Item("P1"), new Item("X", "kept"), new Item(null, "no code") };

        var result = await Get<IProductProvider>().FillProductsAsync(items);

        // The same array comes back, filled in place.
        Assert.Same(items, result);
        Assert.Equal(["Beta", "Alpha", "Alpha", "kept", "no code"], items.Select(a => a.ProductName));
    }

    [Fact]
    public async Task Job6_UpdateNotificationStoresTheFirmName()
    {
        // The notice renames F1 in both the firms and the firm recovery products. Reading it back
        // through two other providers shows that they share the one server's data.
        await Get<IProductProvider>().UpdateNotificationAsync(new Firm("F1", "Firm One Renamed"));

        Assert.Equal("Firm One Renamed", (await Get<ITobaccoFirmProvider>().GetFirmAsync("F1"))!.FirmName);
        var products = await Get<ITobaccoFirmProductProvider>().GetFirmRecoveryProductsAsync(["F1"], isToday: false);
        Assert.Equal(["Firm One Renamed"], products.Select(a => a.FirmName));
    }

    [Fact]
    public async Task Job7_GetFirmRecoveryProducts()
    {
        var provider = Get<ITobaccoFirmProductProvider>();

        // isToday: false keeps F2:P1, which is dated Earlier. The second call also filters by
        // product, so only P1 is returned for both firms.
        Assert.Equal(["F2:P1", "F2:P2"], (await provider.GetFirmRecoveryProductsAsync(["F2"], isToday: false))
                         .Select(a => $"{a.FirmCode}:{a.ProductCode}"));
        Assert.Equal(["F1:P1", "F2:P1"], (await provider.GetFirmRecoveryProductsAsync(["F1", "F2"], ["P1"], isToday: false))
                         .Select(a => $"{a.FirmCode}:{a.ProductCode}"));
    }

    [Fact]
    public async Task Job8_SearchFirmRecoveryProducts()
    {
        var provider = Get<ITobaccoFirmProductProvider>();

        // Bee is F2:P2's alias name. No other row contains it.
        Assert.Equal(["F2:P2"], (await provider.GetFirmRecoveryProductsAsync(["F1", "F2"], "Bee", isToday: false))
                         .Select(a => $"{a.FirmCode}:{a.ProductCode}"));
    }

    [Fact]
    public async Task Job9_GetFirms()
    {
        var provider = Get<ITobaccoFirmProvider>();

        Assert.Equal("Firm One", (await provider.GetFirmAsync("F1"))!.FirmName);
        Assert.Equal(["Firm Two"], (await provider.GetFirmsAsync(["F2"])).Select(a => a.FirmName));
        // With no codes, all firms are returned.
        Assert.Equal(["F1", "F2"], (await provider.GetFirmsAsync()).Select(a => a.FirmCode));
    }

    [Fact]
    public async Task Job10_FillFirms()
    {
        var provider = Get<ITobaccoFirmProvider>();
        var firm = new Firm("F2");
        var firms = new[] { new Firm("F1"), new Firm("X", "kept"), new Firm(null, "no code") };

        // The single fill returns the object it was given, with the name taken from the server.
        Assert.Same(firm, await provider.FillFirmAsync(firm));
        Assert.Equal("Firm Two", firm.FirmName);
        Assert.Same(firms, await provider.FillFirmsAsync(firms));
        Assert.Equal(["Firm One", "kept", "no code"], firms.Select(a => a.FirmName));
    }
}
