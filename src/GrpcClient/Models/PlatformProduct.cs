/*
 * Wraps a platform product record from the gRPC reply model as an IPlatformProduct. It carries
 * three prices (official wholesale, recovery and wholesale), the update times of the last two, the
 * bar code, the brand and the two specification flags. Prices go through ToDecimal and times
 * through ToDateTimeNullableSeconds, while the other fields and the flags are copied unchanged.
 */
using Tobacco.Product.GrpcModels;

namespace Tobacco.Product.GrpcClient.Models;

/// <inheritdoc cref="IPlatformProduct" />
internal class PlatformProduct : Product, IPlatformProduct
{
    /// <summary>
    /// As in the other models, ProductCode and ProductName are assigned here because only the
    /// parameterless Product constructor is chained.
    /// </summary>
    public PlatformProduct(PlatformProductModel product)
    {
        ProductCode = product.ProductCode;
        ProductName = product.ProductName;
        BrandName = product.BrandName;
        OfficialWholesalePrice = product.OfficialWholesalePrice.ToDecimal();
        RecoveryPrice = product.RecoveryPrice.ToDecimal();
        WholesalePrice = product.WholesalePrice.ToDecimal();
        RecoveryPriceUpdateTime = product.RecoveryPriceUpdateTime.ToDateTimeNullableSeconds();
        BoxBarCode = product.BoxBarCode;
        WholesalePriceUpdateTime = product.WholesalePriceUpdateTime.ToDateTimeNullableSeconds();
        IsMultiSpecification = product.IsMultiSpecification;
        IsSubSpecification = product.IsSubSpecification;
    }

    /// <inheritdoc />
    public decimal? OfficialWholesalePrice { get; set; }

    /// <inheritdoc />
    public string? BoxBarCode { get; set; }

    /// <inheritdoc />
    public string? BrandName { get; set; }

    /// <inheritdoc />
    public decimal? RecoveryPrice { get; set; }

    /// <inheritdoc />
    public DateTime? RecoveryPriceUpdateTime { get; set; }

    /// <inheritdoc />
    public decimal? WholesalePrice { get; set; }

    /// <inheritdoc />
    public DateTime? WholesalePriceUpdateTime { get; set; }

    /// <inheritdoc />
    public bool IsMultiSpecification { get; set; }

    /// <inheritdoc />
    public bool IsSubSpecification { get; set; }
}
