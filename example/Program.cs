// Example: registers the library at the addresses of the command line and prints what a few jobs return.
using Microsoft.Extensions.DependencyInjection;

using Tobacco.Product.Abstractions;
using Tobacco.Product.GrpcClient;

// One address sends all three clients to a single server. Three addresses give the product
// service, the inside firm service and the inside firm product service, in the order of the usage
// line.
if (args.Length is not (1 or 3))
{
    Console.Error.WriteLine("usage: Example <product service> [<inside firm service> <inside firm product service>]");
    return 1;
}
// With one argument, args[0] fills all three address parameters.
var services = new ServiceCollection()
    .AddTobaccoProductGrpcClient(args[0], args.Length == 3 ? args[1] : args[0], args.Length == 3 ? args[2] : args[0])
    .BuildServiceProvider();

Console.WriteLine("Platform products:");
foreach (var p in await services.GetRequiredService<IPlatformProductProvider>().GetPlatformProductsAsync())
    Console.WriteLine($"  {p.ProductCode} {p.ProductName} ({p.BrandName}) official wholesale {p.OfficialWholesalePrice}, " +
                      $"recovery {p.RecoveryPrice} at {p.RecoveryPriceUpdateTime}, wholesale {p.WholesalePrice} at {p.WholesalePriceUpdateTime}");

Console.WriteLine("Firms:");
// ToArray runs the call once, so the same firms can be printed and then reused for their codes.
var firms = (await services.GetRequiredService<ITobaccoFirmProvider>().GetFirmsAsync()).ToArray();
foreach (var f in firms)
    Console.WriteLine($"  {f.FirmCode} {f.FirmName}");

Console.WriteLine("Firm recovery products:");
// The ! only silences the nullable warning. A null code would still be passed on.
var firmCodes = firms.Select(a => a.FirmCode!);
// isToday: false keeps prices updated on earlier days as well. By default only today's prices are
// returned.
foreach (var p in await services.GetRequiredService<ITobaccoFirmProductProvider>().GetFirmRecoveryProductsAsync(firmCodes, isToday: false))
    Console.WriteLine($"  {p.FirmCode} {p.FirmName}: {p.ProductCode} {p.ProductName} ({p.ProductAliasName}) recovery {p.RecoveryPrice} at {p.RecoveryPriceUpdateTime}");
return 0;
