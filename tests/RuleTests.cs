using Tobacco.Product.Abstractions.Enums;

namespace Tobacco.Product.Tests;

/// <summary>
/// The rules and error paths that the jobs rest on.
/// </summary>
public class RuleTests : ServerTests
{
    [Fact]
    public async Task UnknownCodesGiveNullOrAreLeftOut()
    {
        // A single lookup of an unknown code gives null rather than throwing.
        Assert.Null(await Get<IPlatformProductProvider>().GetPlatformProductAsync("X"));
        Assert.Null(await Get<IProductProvider>().GetProductAsync("X"));
        Assert.Null(await Get<ITobaccoFirmProvider>().GetFirmAsync("X"));

        // In list lookups an unknown code is simply dropped from the result.
        Assert.Equal(["P1"], (await Get<IPlatformProductProvider>().GetPlatformProductsAsync(["P1", "X"])).Select(a => a.ProductCode));
        Assert.Equal(["P1"], (await Get<IProductProvider>().GetProductsAsync(["P1", "X"])).Select(a => a.ProductCode));
        Assert.Equal(["F1"], (await Get<ITobaccoFirmProvider>().GetFirmsAsync(["F1", "X"])).Select(a => a.FirmCode));
        Assert.Empty(await Get<ITobaccoFirmProductProvider>().GetFirmRecoveryProductsAsync(["X"], isToday: false));
    }

    [Fact]
    public async Task NothingToLookUpMakesNoCall()
    {
        // The inside firm service is unreachable: a call to it would throw.
        var provider = Get<ITobaccoFirmProvider>(insideFirmAddress: Unreachable);
        // A firm with a null code has nothing to look up, so its name stays kept and the same
        // object comes back.
        var firm = new Firm(null, "kept");
        IFirm[] none = [];

        // An empty list of codes gives an empty result without a call. A call would throw here.
        Assert.Empty(await provider.GetFirmsAsync([]));
        Assert.Same(firm, await provider.FillFirmAsync(firm));
        Assert.Equal("kept", firm.FirmName);
        Assert.Same(none, await provider.FillFirmsAsync(none));
    }

    [Fact]
    public async Task SubSpecificationsOnlyWhenIncluded()
    {
        var provider = Get<IPlatformProductProvider>();

        // includeSubProduct adds P1S, in the order of the server's data.
        Assert.Equal(["P1", "P1S", "P2"], (await provider.GetPlatformProductsAsync(includeSubProduct: true)).Select(a => a.ProductCode));
        // P1S is dropped even when asked for by its code, unless sub-products are included.
        Assert.Equal(["P1"], (await provider.GetPlatformProductsAsync(["P1", "P1S"])).Select(a => a.ProductCode));
        Assert.Equal(["P1", "P1S"], (await provider.GetPlatformProductsAsync(["P1", "P1S"], includeSubProduct: true)).Select(a => a.ProductCode));
        // Alpha matches P1S's name too, but the search leaves it out by default.
        Assert.Equal(["P1"], (await provider.SearchPlatformProductAsync("Alpha")).Select(a => a.ProductCode));
    }

    [Fact]
    public async Task IsTodayByDefaultKeepsOnlyTodaysPrices()
    {
        var provider = Get<ITobaccoFirmProductProvider>();

        // By default F2:P1, dated Earlier, is dropped. All three overloads apply the same filter.
        Assert.Equal(["F1:P1", "F2:P2"], (await provider.GetFirmRecoveryProductsAsync(["F1", "F2"]))
                         .Select(a => $"{a.FirmCode}:{a.ProductCode}"));
        Assert.Equal(["F1:P1"], (await provider.GetFirmRecoveryProductsAsync(["F1", "F2"], ["P1"]))
                         .Select(a => $"{a.FirmCode}:{a.ProductCode}"));
        Assert.Equal(["F1:P1"], (await provider.GetFirmRecoveryProductsAsync(["F1", "F2"], "Alpha"))
                         .Select(a => $"{a.FirmCode}:{a.ProductCode}"));
    }

    [Fact]
    public async Task RepliesAreConvertedToDecimalsAndLocalTimes()
    {
        var product = (await Get<IPlatformProductProvider>().GetPlatformProductAsync("P1"))!;
        // The JSON numbers 10.5, 11.25 and 12 come back as exact decimals.
        Assert.Equal((10.5m, 11.25m, 12m), (product.OfficialWholesalePrice, product.RecoveryPrice, product.WholesalePrice));
        // Unix seconds are converted to a local DateTime.
        Assert.Equal(DateTimeOffset.FromUnixTimeSeconds(Earlier).LocalDateTime, product.RecoveryPriceUpdateTime);
        // P1 has no wholesale update time in the data, and it reads as null.
        Assert.Null(product.WholesalePriceUpdateTime);
        Assert.Equal(("B1", true, false), (product.BoxBarCode, product.IsMultiSpecification, product.IsSubSpecification));

        // Single also proves that F1 has exactly one recovery product today.
        var firmProduct = (await Get<ITobaccoFirmProductProvider>().GetFirmRecoveryProductsAsync(["F1"])).Single();
        Assert.Equal((13.5m, "A1", "Alpha", "Firm One", FirmSource.Tobacco),
                     (firmProduct.RecoveryPrice, firmProduct.ProductAliasName, firmProduct.ProductName, firmProduct.FirmName, firmProduct.Source));
        Assert.Equal(DateTimeOffset.FromUnixTimeSeconds(Today).LocalDateTime, firmProduct.RecoveryPriceUpdateTime);
    }
}
