/*
 * Wraps a firm from an inside firm gRPC reply as the library's IFirm by copying its code and name
 * once, when it is constructed.
 */
using Tobacco.InsideFirm.Grpc.Providers;

namespace Tobacco.Product.GrpcClient.Models;

/// <inheritdoc cref="IFirm" />
internal class TobaccoFirm : IFirm
{
    public TobaccoFirm(InsideFirmModel firm)
    {
        FirmCode = firm.FirmCode;
        FirmName = firm.FirmName;
    }

    /// <inheritdoc />
    public string? FirmCode { get; set; }

    /// <inheritdoc />
    public string? FirmName { get; set; }
}
