/*
 * Client-side wrapper over the firm product gRPC service for firm recovery prices. Its three
 * GetFirmRecoveryProductsAsync overloads differ only in the request sent: all products of the
 * given firms, products matching a search key, or the given product codes. Each passes isToday,
 * which defaults to true. Reply items are mapped to FirmRecoveryProduct, whose Source is always
 * Tobacco, and an empty reply returns the shared empty sequence.
 */
using Tobacco.Inside.Firm.Product.Grpc.Providers;
using Tobacco.Product.GrpcClient.Models;
using Tobacco.Product.GrpcModels;

namespace Tobacco.Product.GrpcClient.Providers;

internal class TobaccoFirmProductProvider : ITobaccoFirmProductProvider
{
    private readonly TobaccoInsideProductGrpcProvider.TobaccoInsideProductGrpcProviderClient _productProvider;
    /// <summary>
    /// One empty array is held per instance and returned whenever a reply has no products, so all
    /// such results share that instance.
    /// </summary>
    private readonly IEnumerable<IFirmRecoveryProduct> EmptyFirmRecoveryProducts;

    public TobaccoFirmProductProvider(TobaccoInsideProductGrpcProvider.TobaccoInsideProductGrpcProviderClient productProvider)
    {
        _productProvider = productProvider;
        EmptyFirmRecoveryProducts = Array.Empty<IFirmRecoveryProduct>();
    }

    /// <inheritdoc />
    public async Task<IEnumerable<IFirmRecoveryProduct>> GetFirmRecoveryProductsAsync(IEnumerable<string> firmCodes, bool isToday = true)
    {
        var request = new TobaccoFirmsAllProductRequest
        {
            IsToday = isToday
        };
        // Firm codes are copied into the repeated field as given, with no filtering or
        // deduplication on this side.
        request.FirmCodes.AddRange(firmCodes);
        var response = await _productProvider.GetAllFirmRecoveryProductsAsync(request);
        // Built with ToArray so changes made to items stay when the result is enumerated again.
        return
            response.Products.IsNullOrEmpty()
                ? EmptyFirmRecoveryProducts
                : response.Products.Select(a => new FirmRecoveryProduct(a)).ToArray();
    }

    /// <inheritdoc />
    public async Task<IEnumerable<IFirmRecoveryProduct>> GetFirmRecoveryProductsAsync(IEnumerable<string> firmCodes, string key, bool isToday = true)
    {
        // The search key goes out together with the firm codes, so the matching itself happens in
        // the service.
        var request = new SearchTobaccoFirmProductRequest
        {
            Key = key,
            IsToday = isToday
        };
        request.FirmCodes.AddRange(firmCodes);
        var response = await _productProvider.SearchFirmRecoveryProductsAsync(request);
        return
            response.Products.IsNullOrEmpty()
                ? EmptyFirmRecoveryProducts
                : response.Products.Select(a => new FirmRecoveryProduct(a)).ToArray();
    }

    /// <inheritdoc />
    public async Task<IEnumerable<IFirmRecoveryProduct>> GetFirmRecoveryProductsAsync(IEnumerable<string> firmCodes,
                                                                                     IEnumerable<string> productCodes,
                                                                                     bool isToday = true)
    {
        var request = new TobaccoFirmProductsRequest
        {
            IsToday = isToday
        };
        // Both code lists are sent in one request, and neither is checked for emptiness before the
        // call.
        request.ProductCodes.AddRange(productCodes);
        request.FirmCodes.AddRange(firmCodes);
        var response = await _productProvider.GetFirmRecoveryProductsAsync(request);
        return
            response.Products.IsNullOrEmpty()
                ? EmptyFirmRecoveryProducts
                : response.Products.Select(a => new FirmRecoveryProduct(a)).ToArray();
    }
}
