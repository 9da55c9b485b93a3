namespace Tobacco.Product.Abstractions;

/// <summary>
/// A firm, known by its code.
/// </summary>
public interface IFirmBase
{
    /// <summary>
    /// The firm's code.
    /// </summary>
    string? FirmCode { get; }

    /// <summary>
    /// The firm's name.
    /// </summary>
    string? FirmName { get; set; }
}
