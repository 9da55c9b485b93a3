/*
 * Client-side wrapper over the product gRPC service. FillProductsAsync updates names in place on
 * objects the caller owns, while GetProductAsync and GetProductsAsync build new Product models
 * from replies. UpdateNotificationAsync sends a firm's code and name and ignores the reply.
 */
using Tobacco.Product.Grpc.Providers;
using Tobacco.Product.GrpcModels;

namespace Tobacco.Product.GrpcClient.Providers;

internal class ProductProvider : IProductProvider
{
    private readonly TobaccoProductGrpcProvider.TobaccoProductGrpcProviderClient _productGrpcProvider;

    public ProductProvider(TobaccoProductGrpcProvider.TobaccoProductGrpcProviderClient productGrpcProvider)
    {
        _productGrpcProvider = productGrpcProvider;
    }

    /// <summary>
    /// Returns the same sequence it was given. For example, items coded A, A and B send one request
    /// for A and B; if the reply holds only A, both A items get its name and B keeps its own.
    /// </summary>
    public async Task<IEnumerable<IProduct>> FillProductsAsync(IEnumerable<IProduct> products)
    {
        // Null or empty input, and input whose items all lack a code, return early without a call.
        if (products.IsNullOrEmpty())
            return products;
        // Distinct means a code shared by several items is requested once. Items with no code are
        // left out of the request, as protobuf repeated fields reject null entries.
        var productCodes = products.Select(a => a.ProductCode).OfType<string>().Distinct().ToArray();
        if (productCodes.IsNullOrEmpty())
            return products;
        var request = new ProductCodesModel();
        request.ProductCodes.AddRange(productCodes);
        var response = await _productGrpcProvider.GetProductsAsync(request);
        foreach (var item in products)
        {
            // Each item scans the whole reply for the first product with an equal code, so the
            // cost grows with the number of items times the reply size.
            var product = response.Products.FirstOrDefault(a => a.ProductCode == item.ProductCode);
            if (product is null)
                continue;
            item.ProductName = product.ProductName;
        }
        return products;
    }

    /// <inheritdoc />
    public async Task<IProduct?> GetProductAsync(string productCode)
    {
        var request = new ProductCodeModel
        {
            ProductCode = productCode
        };
        var response = await _productGrpcProvider.GetProductAsync(request);
        return response.Product is null
            ? null
            : new Models.Product(response.Product);
    }

    /// <summary>
    /// Unlike FillProductsAsync, codes go out unfiltered, and the result holds new objects in reply
    /// order.
    /// </summary>
    public async Task<IEnumerable<IProduct>> GetProductsAsync(IEnumerable<string> productCodes)
    {
        var request = new ProductCodesModel();
        request.ProductCodes.AddRange(productCodes);
        var response = await _productGrpcProvider.GetProductsAsync(request);
        if (response.Products.IsNullOrEmpty())
            return Array.Empty<IProduct>();
        return response.Products.Select(product => new Models.Product(product))
                       .ToArray();
    }

    public async Task UpdateNotificationAsync(IFirmBase firm)
    {
        // A null code or name becomes an empty string, since protobuf string fields reject null.
        var request = new UpdateNotificationRequest
        {
            FirmCode = firm.FirmCode ?? string.Empty,
            FirmName = firm.FirmName ?? string.Empty
        };
        _ = await _productGrpcProvider.UpdateNotificationAsync(request);
    }
}
