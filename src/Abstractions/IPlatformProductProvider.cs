namespace Tobacco.Product.Abstractions;

/// <summary>
/// The platform's products and their prices.
/// </summary>
public interface IPlatformProductProvider
{
    /// <summary>
    /// Recalculates the platform's prices.
    /// </summary>
    Task CalcProductPriceAsync();

    /// <summary>
    /// The platform product of a code, or null when there is none.
    /// </summary>
    Task<IPlatformProduct?> GetPlatformProductAsync(string productCode);

    /// <summary>
    /// The platform products of the given codes; sub-specifications only when asked for.
    /// </summary>
    Task<IEnumerable<IPlatformProduct>> GetPlatformProductsAsync(IEnumerable<string> productCodes, bool includeSubProduct = false);

    /// <summary>
    /// All platform products; sub-specifications only when asked for.
    /// </summary>
    Task<IEnumerable<IPlatformProduct>> GetPlatformProductsAsync(bool includeSubProduct = false);

    /// <summary>
    /// The platform products that match a key; sub-specifications only when asked for.
    /// </summary>
    Task<IEnumerable<IPlatformProduct>> SearchPlatformProductAsync(string key, bool includeSubProduct = false);
}
