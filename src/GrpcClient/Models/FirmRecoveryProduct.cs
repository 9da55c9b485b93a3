/*
 * Wraps a firm's recovery price record from the gRPC reply model as an IFirmRecoveryProduct. Code,
 * name and alias fields are copied as they are, while the price and its update time are converted.
 * Source is not read from the reply but fixed to Tobacco.
 */
using Tobacco.Product.Abstractions.Enums;
using Tobacco.Product.GrpcModels;

namespace Tobacco.Product.GrpcClient.Models;

/// <inheritdoc cref="IFirmRecoveryProduct" />
internal class FirmRecoveryProduct : Product, IFirmRecoveryProduct
{
    /// <summary>
    /// The implicit base() call leaves ProductCode and ProductName unset, so they are assigned here
    /// rather than through Product(ProductBaseModel).
    /// </summary>
    public FirmRecoveryProduct(FirmRecoveryProductModel product)
    {
        FirmCode = product.FirmCode;
        FirmName = product.FirmName;
        ProductCode = product.ProductCode;
        ProductName = product.ProductName;
        RecoveryPrice = product.RecoveryPrice.ToDecimal();
        RecoveryPriceUpdateTime = product.RecoveryPriceUpdateTime.ToDateTimeNullableSeconds();
        ProductAliasName = product.ProductAliasName;
    }

    /// <inheritdoc />
    public string? FirmCode { get; set; }

    /// <inheritdoc />
    public string? FirmName { get; set; }

    /// <inheritdoc />
    public FirmSource Source => FirmSource.Tobacco;

    /// <inheritdoc />
    public decimal? RecoveryPrice { get; set; }

    /// <inheritdoc />
    public DateTime? RecoveryPriceUpdateTime { get; set; }

    /// <inheritdoc />
    public string? ProductAliasName { get; set; }
}
