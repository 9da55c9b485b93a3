/*
 * Client-side wrapper over the inside-firm gRPC service. The get methods turn reply firms into
 * TobaccoFirm models. The fill methods look firms up by code through those get methods, copy only
 * FirmName onto the caller's own objects and return those same objects. An empty code in
 * FillFirmAsync, and empty code lists in FillFirmsAsync and GetFirmsAsync(firmIds), return without
 * a call.
 */
using Grpc.Common;

using Tobacco.InsideFirm.Grpc.Providers;

namespace Tobacco.Product.GrpcClient.Providers;

internal class TobaccoFirmProvider : ITobaccoFirmProvider
{
    private readonly TobaccoInsideFirmGrpcProvider.TobaccoInsideFirmGrpcProviderClient _tobaccoFirmProvider;

    public TobaccoFirmProvider(TobaccoInsideFirmGrpcProvider.TobaccoInsideFirmGrpcProviderClient tobaccoFirmProvider)
    {
        _tobaccoFirmProvider = tobaccoFirmProvider;
    }

    /// <inheritdoc />
    public async Task<IFirm> FillFirmAsync(IFirm firm)
    {
        // A firm without a code is returned untouched, and a code that is not found leaves the
        // existing name in place.
        if (firm.FirmCode.IsNullOrEmpty())
            return firm;
        var foundFirm = await GetFirmAsync(firm.FirmCode);
        if (foundFirm is not null)
            firm.FirmName = foundFirm.FirmName;
        return firm;
    }

    /// <inheritdoc />
    public async Task<IEnumerable<IFirm>> FillFirmsAsync(IEnumerable<IFirm> firms)
    {
        // This projection is lazy. It is enumerated again when GetFirmsAsync builds the request.
        // Firms with no code are left out of it, as protobuf repeated fields reject null entries.
        var firmCodes = firms.Select(a => a.FirmCode).OfType<string>();
        // Checking for emptiness here enumerates the projection once before GetFirmsAsync walks it
        // again.
        if (firmCodes.IsNullOrEmpty())
            return firms;
        // Codes are not deduplicated, so a code shared by several firms is sent more than once.
        var foundFirms = await GetFirmsAsync(firmCodes);
        if (foundFirms.NotNullAndEmpty())
            foreach (var firm in firms)
            {
                // Each firm takes the name of the first reply firm with an equal code, and firms
                // missing from the reply keep their names.
                var foundFirm = foundFirms.FirstOrDefault(a => a.FirmCode == firm.FirmCode);
                if (foundFirm is null)
                    continue;
                firm.FirmName = foundFirm.FirmName;
            }
        return firms;
    }

    /// <inheritdoc />
    public async Task<IFirm?> GetFirmAsync(string firmId)
    {
        var response = await _tobaccoFirmProvider.GetInsideFirmAsync(new InsideFirmCodeRequest
        {
            FirmCode = firmId
        });
        return response.Result is null
            ? null
            : new Models.TobaccoFirm(response.Result);
    }

    /// <inheritdoc />
    public async Task<IEnumerable<IFirm>> GetFirmsAsync()
    {
        var response = await _tobaccoFirmProvider.GetAllInsideFirmsAsync(new Empty());
        return response.Firms.IsNullOrEmpty()
            ? Array.Empty<IFirm>()
            : response.Firms.Select(a => new Models.TobaccoFirm(a)).ToArray();
    }

    /// <inheritdoc />
    public async Task<IEnumerable<IFirm>> GetFirmsAsync(IEnumerable<string> firmIds)
    {
        // This guards direct callers, since FillFirmsAsync has already checked the same sequence.
        if (firmIds.IsNullOrEmpty())
            return Array.Empty<IFirm>();
        var request = new InsideFirmCodesRequest();
        request.FirmCodes.AddRange(firmIds);
        var response = await _tobaccoFirmProvider.GetInsideFirmsAsync(request);
        return response.Firms.IsNullOrEmpty()
            ? Array.Empty<IFirm>()
            : response.Firms.Select(a => new Models.TobaccoFirm(a)).ToArray();
    }
}
