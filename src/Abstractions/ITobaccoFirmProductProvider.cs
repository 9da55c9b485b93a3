namespace Tobacco.Product.Abstractions;

/// <summary>
/// The products the tobacco firms recover, with their recovery prices.
/// </summary>
public interface ITobaccoFirmProductProvider
{
    /// <summary>
    /// All recovery products of the given firms; only today's prices when isToday.
    /// </summary>
    Task<IEnumerable<IFirmRecoveryProduct>> GetFirmRecoveryProductsAsync(IEnumerable<string> firmCodes, bool isToday = true);

    /// <summary>
    /// The recovery products of the given firms that match a key; only today's prices when isToday.
    /// </summary>
    Task<IEnumerable<IFirmRecoveryProduct>> GetFirmRecoveryProductsAsync(IEnumerable<string> firmCodes, string key, bool isToday = true);

    /// <summary>
    /// The recovery products of the given firms and product codes; only today's prices when isToday.
    /// </summary>
    Task<IEnumerable<IFirmRecoveryProduct>> GetFirmRecoveryProductsAsync(IEnumerable<string> firmCodes,
                                                                        IEnumerable<string> productCodes,
                                                                        bool isToday = true);
}
