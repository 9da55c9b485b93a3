namespace Tobacco.Product.Abstractions;

/// <summary>
/// A product of the platform, with its prices.
/// </summary>
public interface IPlatformProduct : IProduct
{
    /// <summary>
    /// The official wholesale price.
    /// </summary>
    decimal? OfficialWholesalePrice { get; }

    /// <summary>
    /// The bar code of a box.
    /// </summary>
    string? BoxBarCode { get; }

    /// <summary>
    /// The brand's name.
    /// </summary>
    string? BrandName { get; }

    /// <summary>
    /// The recovery price.
    /// </summary>
    decimal? RecoveryPrice { get; }

    /// <summary>
    /// When the recovery price was last updated.
    /// </summary>
    DateTime? RecoveryPriceUpdateTime { get; }

    /// <summary>
    /// The wholesale price.
    /// </summary>
    decimal? WholesalePrice { get; }

    /// <summary>
    /// When the wholesale price was last updated.
    /// </summary>
    DateTime? WholesalePriceUpdateTime { get; }

    /// <summary>
    /// Whether the product comes in several specifications.
    /// </summary>
    bool IsMultiSpecification { get; }

    /// <summary>
    /// Whether the product is a specification of another product.
    /// </summary>
    bool IsSubSpecification { get; }
}
