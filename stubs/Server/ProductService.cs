// Stand-in server: the product service's products, and its notice of an updated firm.
using Grpc.Common;
using Grpc.Core;

using Tobacco.Product.Grpc.Providers;
using Tobacco.Product.GrpcModels;

namespace Stubs.Server;

/// <summary>
/// Serves products by one code or several; a firm update notice renames the firm and its recovery
/// products, then recalculates platform prices under the lock.
/// </summary>
public class ProductService(StandInData data) : TobaccoProductGrpcProvider.TobaccoProductGrpcProviderBase
{
    public override Task<ProductReply> GetProduct(ProductCodeModel request, ServerCallContext context)
    {
        lock (data.Gate)
            return Task.FromResult(new ProductReply
            {
                Product = data.Products.FirstOrDefault(a => a.ProductCode == request.ProductCode)?.Clone()
            });
    }

    public override Task<ProductsReply> GetProducts(ProductCodesModel request, ServerCallContext context)
    {
        var reply = new ProductsReply();
        lock (data.Gate)
            reply.Products.AddRange(data.Products.Where(a => request.ProductCodes.Contains(a.ProductCode))
                                                 .Select(a => a.Clone()));
        return Task.FromResult(reply);
    }

    /// <summary>
    /// Stores the firm's name on the firm and its recovery products, then recalculates the prices.
    /// </summary>
    public override Task<Empty> UpdateNotification(UpdateNotificationRequest request, ServerCallContext context)
    {
        lock (data.Gate)
        {
            foreach (var firm in data.Firms.Where(a => a.FirmCode == request.FirmCode))
                firm.FirmName = request.FirmName;
            foreach (var product in data.FirmRecoveryProducts.Where(a => a.FirmCode == request.FirmCode))
                product.FirmName = request.FirmName;
            data.CalcPrice();
        }
        return Task.FromResult(new Empty());
    }
}
