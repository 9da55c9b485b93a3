/*
 * Client-side wrapper over the platform product gRPC service. Each method builds a request
 * message, awaits the matching call on the injected generated client and turns reply models into
 * PlatformProduct objects. Products can be looked up by one code, by a list of codes, all at once
 * or by a search key, and every lookup except the single-code one takes an includeSubProduct flag
 * that defaults to false. CalcProductPriceAsync only starts a price calculation and returns
 * nothing.
 */
using Grpc.Common;

using Tobacco.Product.Grpc.Providers;
using Tobacco.Product.GrpcClient.Models;

namespace Tobacco.Product.GrpcClient.Providers;

internal class PlatformProductProvider : IPlatformProductProvider
{
    private readonly TobaccoPlatformProductGrpcProvider.TobaccoPlatformProductGrpcProviderClient _productProvider;

    public PlatformProductProvider(TobaccoPlatformProductGrpcProvider.TobaccoPlatformProductGrpcProviderClient productProvider)
    {
        _productProvider = productProvider;
    }

    public async Task CalcProductPriceAsync()
    {
        // The reply carries nothing used here, so it is discarded, and a failed call still throws
        // through the await.
        _ = await _productProvider.CalcPriceAsync(new Empty());
    }

    public async Task<IPlatformProduct?> GetPlatformProductAsync(string productCode)
    {
        var request = new GrpcModels.ProductCodeModel
        {
            ProductCode = productCode
        };
        var response = await _productProvider.GetPlatformProductAsync(request);
        // A reply without a product maps to null rather than to an empty model, so callers can
        // tell a missing code from a found one.
        return response.Product is null
            ? null
            : new PlatformProduct(response.Product);
    }

    public async Task<IEnumerable<IPlatformProduct>> GetPlatformProductsAsync(IEnumerable<string> productCodes, bool includeSubProduct = false)
    {
        var request = new PlatformProductsRequest
        {
            IncludeSubProduct = includeSubProduct
        };
        // Codes are passed as given, with no deduplication or null filtering, unlike
        // ProductProvider.FillProductsAsync.
        request.ProductCodes.AddRange(productCodes);
        var response = await _productProvider.GetPlatformProductsAsync(request);
        // An empty reply yields an empty array, so this method does not return null.
        if (response.Products.IsNullOrEmpty())
            return Array.Empty<IPlatformProduct>();
        return response.Products.Select(product => new PlatformProduct(product))
               .ToArray();
    }

    public async Task<IEnumerable<IPlatformProduct>> GetPlatformProductsAsync(bool includeSubProduct = false)
    {
        var request = new AllPlatformProductRequest
        {
            IncludeSubProduct = includeSubProduct
        };
        var response = await _productProvider.GetAllPlatformProductsAsync(request);
        if (response.Products.IsNullOrEmpty())
            return Array.Empty<IPlatformProduct>();
        return response.Products.Select(product => new PlatformProduct(product))
                       .ToArray();
    }

    public async Task<IEnumerable<IPlatformProduct>> SearchPlatformProductAsync(string key, bool includeSubProduct = false)
    {
        var request = new SearchPlatformProductRequest
        {
            Key = key,
            IncludeSubProduct = includeSubProduct
        };
        var response = await _productProvider.SearchPlatformProductAsync(request);
        if (response.Products.IsNullOrEmpty())
            return Array.Empty<IPlatformProduct>();
        return response.Products.Select(product => new PlatformProduct(product))
                       .ToArray();
    }
}
