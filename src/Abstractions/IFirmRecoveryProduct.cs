using Tobacco.Product.Abstractions.Enums;

namespace Tobacco.Product.Abstractions;

/// <summary>
/// A product a firm recovers, with the firm's recovery price.
/// </summary>
public interface IFirmRecoveryProduct : IProduct, IFirmBase
{
    /// <summary>
    /// Where the firm comes from.
    /// </summary>
    FirmSource Source { get; }

    /// <summary>
    /// The firm's recovery price.
    /// </summary>
    decimal? RecoveryPrice { get; }

    /// <summary>
    /// When the firm's recovery price was last updated.
    /// </summary>
    DateTime? RecoveryPriceUpdateTime { get; }

    /// <summary>
    /// The firm's own name for the product.
    /// </summary>
    string? ProductAliasName { get; }
}
