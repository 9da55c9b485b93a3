namespace Tobacco.Product.Abstractions;

/// <summary>
/// The tobacco firms of the inside firm service.
/// </summary>
public interface ITobaccoFirmProvider
{
    /// <summary>
    /// Fills the name of a firm.
    /// </summary>
    Task<IFirm> FillFirmAsync(IFirm firm);

    /// <summary>
    /// Fills the names of the given firms.
    /// </summary>
    Task<IEnumerable<IFirm>> FillFirmsAsync(IEnumerable<IFirm> firms);

    /// <summary>
    /// The firm of a code, or null when there is none.
    /// </summary>
    Task<IFirm?> GetFirmAsync(string firmId);

    /// <summary>
    /// All firms.
    /// </summary>
    Task<IEnumerable<IFirm>> GetFirmsAsync();

    /// <summary>
    /// The firms of the given codes.
    /// </summary>
    Task<IEnumerable<IFirm>> GetFirmsAsync(IEnumerable<string> firmIds);
}
