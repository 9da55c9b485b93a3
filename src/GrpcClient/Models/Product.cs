/*
 * Base model holding a product code and name. The other models derive from it through the empty
 * constructor, while ProductProvider builds it from reply models through the ProductBaseModel one.
 */
using Tobacco.Product.GrpcModels;

namespace Tobacco.Product.GrpcClient.Models;

/// <inheritdoc cref="IProduct" />
internal class Product : IProduct
{
    public Product()
    {
    }

    public Product(ProductBaseModel product)
    {
        ProductCode = product.ProductCode;
        ProductName = product.ProductName;
    }

    /// <inheritdoc />
    public string? ProductCode { get; set; }

    /// <inheritdoc />
    public string? ProductName { get; set; }
}
