using Microsoft.Extensions.DependencyInjection;

using Tobacco.Inside.Firm.Product.Grpc.Providers;
using Tobacco.InsideFirm.Grpc.Providers;
using Tobacco.Product.Grpc.Providers;
using Tobacco.Product.GrpcClient.Providers;

namespace Tobacco.Product.GrpcClient;

public static class ServiceCollectionExtensions
{
    /// <summary>
    /// Registers the gRPC clients at the given addresses and the providers against their interfaces.
    /// </summary>
    /// <param name="productAddress">The product service, for products and platform products.</param>
    /// <param name="insideFirmAddress">The inside firm service, for firms.</param>
    /// <param name="insideFirmProductAddress">The inside firm product service, for the firms' recovery products.</param>
    public static IServiceCollection AddTobaccoProductGrpcClient(this IServiceCollection services,
                                                                 string productAddress,
                                                                 string insideFirmAddress,
                                                                 string insideFirmProductAddress)
    {
        services.AddGrpcClient<TobaccoProductGrpcProvider.TobaccoProductGrpcProviderClient>(o => o.Address = new Uri(productAddress));
        services.AddGrpcClient<TobaccoPlatformProductGrpcProvider.TobaccoPlatformProductGrpcProviderClient>(o => o.Address = new Uri(productAddress));
        services.AddGrpcClient<TobaccoInsideFirmGrpcProvider.TobaccoInsideFirmGrpcProviderClient>(o => o.Address = new Uri(insideFirmAddress));
        services.AddGrpcClient<TobaccoInsideProductGrpcProvider.TobaccoInsideProductGrpcProviderClient>(o => o.Address = new Uri(insideFirmProductAddress));
        services.AddTransient<IProductProvider, ProductProvider>();
        services.AddTransient<IPlatformProductProvider, PlatformProductProvider>();
        services.AddTransient<ITobaccoFirmProvider, TobaccoFirmProvider>();
        services.AddTransient<ITobaccoFirmProductProvider, TobaccoFirmProductProvider>();
        return services;
    }
}
