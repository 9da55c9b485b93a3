// Stand-in server: the data it serves, read from a JSON file and kept in memory.
using System.Text.Json;

using Tobacco.InsideFirm.Grpc.Providers;
using Tobacco.Product.GrpcModels;

namespace Stubs.Server;

public class StandInData
{
    /// <summary>
    /// Held by every read and change of the lists.
    /// </summary>
    public readonly Lock Gate = new();

    public List<ProductBaseModel> Products { get; set; } = [];

    public List<PlatformProductModel> PlatformProducts { get; set; } = [];

    public List<InsideFirmModel> Firms { get; set; } = [];

    public List<FirmRecoveryProductModel> FirmRecoveryProducts { get; set; } = [];

    public static StandInData Load(string path) =>
        JsonSerializer.Deserialize<StandInData>(File.ReadAllText(path), JsonSerializerOptions.Web)
        ?? throw new InvalidDataException($"{path} holds no data");

    /// <summary>
    /// Whether Unix seconds fall on today's local date.
    /// </summary>
    public static bool IsToday(long seconds) =>
        DateTimeOffset.FromUnixTimeSeconds(seconds).LocalDateTime.Date == DateTime.Today;

    /// <summary>
    /// Sets each platform product's recovery price to the highest that the firms give for it, and its
    /// update time to now; products no firm prices keep theirs. The caller holds the gate.
    /// </summary>
    public void CalcPrice()
    {
        var now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        foreach (var product in PlatformProducts)
        {
            var prices = FirmRecoveryProducts.Where(a => a.ProductCode == product.ProductCode)
                                             .Select(a => a.RecoveryPrice)
                                             .ToArray();
            if (prices.Length == 0)
                continue;
            product.RecoveryPrice = prices.Max();
            product.RecoveryPriceUpdateTime = now;
        }
    }
}
