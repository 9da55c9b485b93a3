namespace Tobacco.Product.Abstractions.Enums;

/// <summary>
/// Where a firm comes from.
/// </summary>
public enum FirmSource
{
    /// <summary>
    /// A tobacco firm of the inside firm service.
    /// </summary>
    Tobacco
}
