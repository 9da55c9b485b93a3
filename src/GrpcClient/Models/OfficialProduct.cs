/*
 * Wraps an official product record from the gRPC reply model as an IOfficialProduct. String fields
 * such as the bar code, brand, factory, picture and ids are copied as they are, while the
 * wholesale and suggested retail prices go through ToDecimal. It adds no behavior beyond the
 * constructor, and every property stays settable after construction.
 */
using Tobacco.Product.GrpcModels;

namespace Tobacco.Product.GrpcClient.Models;

/// <inheritdoc cref="IOfficialProduct" />
internal class OfficialProduct : Product, IOfficialProduct
{
    /// <summary>
    /// Sets the inherited code and name itself, since the implicit base() call leaves them unset.
    /// </summary>
    public OfficialProduct(OfficialProductModel product)
    {
        ProductCode = product.ProductCode;
        ProductName = product.ProductName;
        OfficialWholesalePrice = product.OfficialWholesalePrice.ToDecimal();
        BoxBarCode = product.BoxBarCode;
        BrandName = product.BrandName;
        FactoryName = product.FactoryName;
        Picture = product.Picture;
        ProductId = product.ProductId;
        ProductShortCode = product.ProductShortCode;
        SuggestionRetailPrice = product.SuggestionRetailPrice.ToDecimal();
    }

    /// <inheritdoc />
    public decimal? OfficialWholesalePrice { get; set; }

    /// <inheritdoc />
    public string? BoxBarCode { get; set; }

    /// <inheritdoc />
    public string? ProductId { get; set; }

    /// <inheritdoc />
    public string? ProductShortCode { get; set; }

    /// <inheritdoc />
    public string? BrandName { get; set; }

    /// <inheritdoc />
    public string? FactoryName { get; set; }

    /// <inheritdoc />
    public decimal? SuggestionRetailPrice { get; set; }

    /// <inheritdoc />
    public string? Picture { get; set; }
}
