namespace Tobacco.Product.Abstractions;

/// <summary>
/// A firm of the inside firm service.
/// </summary>
public interface IFirm : IFirmBase
{
}
