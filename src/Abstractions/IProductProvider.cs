namespace Tobacco.Product.Abstractions;

/// <summary>
/// The products of the product service.
/// </summary>
public interface IProductProvider
{
    /// <summary>
    /// Fills the names of the given products.
    /// </summary>
    Task<IEnumerable<IProduct>> FillProductsAsync(IEnumerable<IProduct> products);

    /// <summary>
    /// The product of a code, or null when there is none.
    /// </summary>
    Task<IProduct?> GetProductAsync(string productCode);

    /// <summary>
    /// The products of the given codes.
    /// </summary>
    Task<IEnumerable<IProduct>> GetProductsAsync(IEnumerable<string> productCodes);

    /// <summary>
    /// Tells the product service that a firm was updated.
    /// </summary>
    Task UpdateNotificationAsync(IFirmBase firm);
}
