// Stand-in server: the product service's platform products and their price calculation.
using Grpc.Common;
using Grpc.Core;

using Tobacco.Product.Grpc.Providers;
using Tobacco.Product.GrpcModels;

namespace Stubs.Server;

/// <summary>
/// Serves platform products from shared data by one code, and by several codes, all or a key search
/// with sub-specifications left out unless asked; price calculation takes the same lock as each
/// read, and replies hold clones.
/// </summary>
public class PlatformProductService(StandInData data) : TobaccoPlatformProductGrpcProvider.TobaccoPlatformProductGrpcProviderBase
{
    public override Task<Empty> CalcPrice(Empty request, ServerCallContext context)
    {
        lock (data.Gate)
            data.CalcPrice();
        return Task.FromResult(new Empty());
    }

    public override Task<PlatformProductReply> GetPlatformProduct(ProductCodeModel request, ServerCallContext context)
    {
        lock (data.Gate)
            return Task.FromResult(new PlatformProductReply
            {
                Product = data.PlatformProducts.FirstOrDefault(a => a.ProductCode == request.ProductCode)?.Clone()
            });
    }

    public override Task<PlatformProductsReply> GetPlatformProducts(PlatformProductsRequest request, ServerCallContext context) =>
        Task.FromResult(Reply(request.IncludeSubProduct, a => request.ProductCodes.Contains(a.ProductCode)));

    public override Task<PlatformProductsReply> GetAllPlatformProducts(AllPlatformProductRequest request, ServerCallContext context) =>
        Task.FromResult(Reply(request.IncludeSubProduct, _ => true));

    /// <summary>
    /// The key within the code, name, brand or box bar code.
    /// </summary>
    public override Task<PlatformProductsReply> SearchPlatformProduct(SearchPlatformProductRequest request, ServerCallContext context) =>
        Task.FromResult(Reply(request.IncludeSubProduct,
                              a => a.ProductCode.Contains(request.Key)
                                   || a.ProductName.Contains(request.Key)
                                   || a.BrandName.Contains(request.Key)
                                   || a.BoxBarCode.Contains(request.Key)));

    /// <summary>
    /// The products that match; sub-specifications only when included.
    /// </summary>
    private PlatformProductsReply Reply(bool includeSubProduct, Func<PlatformProductModel, bool> match)
    {
        var reply = new PlatformProductsReply();
        lock (data.Gate)
            reply.Products.AddRange(data.PlatformProducts.Where(a => (includeSubProduct || !a.IsSubSpecification) && match(a))
                                                         .Select(a => a.Clone()));
        return reply;
    }
}
