namespace Tobacco.Product.Abstractions;

/// <summary>
/// A product, known by its code.
/// </summary>
public interface IProduct
{
    /// <summary>
    /// The product's code.
    /// </summary>
    string? ProductCode { get; }

    /// <summary>
    /// The product's name.
    /// </summary>
    string? ProductName { get; set; }
}
