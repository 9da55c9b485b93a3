// Stand-in server: the inside firm product service's firm recovery products.
using Grpc.Core;

using Tobacco.Inside.Firm.Product.Grpc.Providers;
using Tobacco.Product.GrpcModels;

namespace Stubs.Server;

/// <summary>
/// Answers the three recovery product queries from shared in-memory data, filtering by firm code,
/// today's price date when asked and each query's match, returning clones taken under the lock.
/// </summary>
public class InsideFirmProductService(StandInData data) : TobaccoInsideProductGrpcProvider.TobaccoInsideProductGrpcProviderBase
{
    public override Task<FirmRecoveryProductsReply> GetAllFirmRecoveryProducts(TobaccoFirmsAllProductRequest request, ServerCallContext context) =>
        Task.FromResult(Reply(request.FirmCodes, request.IsToday, _ => true));

    /// <summary>
    /// The key within the product's code, name or alias name.
    /// </summary>
    public override Task<FirmRecoveryProductsReply> SearchFirmRecoveryProducts(SearchTobaccoFirmProductRequest request, ServerCallContext context) =>
        Task.FromResult(Reply(request.FirmCodes, request.IsToday,
                              a => a.ProductCode.Contains(request.Key)
                                   || a.ProductName.Contains(request.Key)
                                   || a.ProductAliasName.Contains(request.Key)));

    public override Task<FirmRecoveryProductsReply> GetFirmRecoveryProducts(TobaccoFirmProductsRequest request, ServerCallContext context) =>
        Task.FromResult(Reply(request.FirmCodes, request.IsToday, a => request.ProductCodes.Contains(a.ProductCode)));

    /// <summary>
    /// The products of the given firms that match; only those priced today when isToday.
    /// </summary>
    private FirmRecoveryProductsReply Reply(ICollection<string> firmCodes, bool isToday, Func<FirmRecoveryProductModel, bool> match)
    {
        var reply = new FirmRecoveryProductsReply();
        lock (data.Gate)
            reply.Products.AddRange(data.FirmRecoveryProducts.Where(a => firmCodes.Contains(a.FirmCode)
                                                                         && (!isToday || StandInData.IsToday(a.RecoveryPriceUpdateTime))
                                                                         && match(a))
                                                             .Select(a => a.Clone()));
        return reply;
    }
}
