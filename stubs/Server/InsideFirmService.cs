// Stand-in server: the inside firm service's firms.
using Grpc.Common;
using Grpc.Core;

using Tobacco.InsideFirm.Grpc.Providers;

namespace Stubs.Server;

/// <summary>
/// Serves firms from shared data by one code, several or all, returning clones read under the lock.
/// </summary>
public class InsideFirmService(StandInData data) : TobaccoInsideFirmGrpcProvider.TobaccoInsideFirmGrpcProviderBase
{
    public override Task<InsideFirmReply> GetInsideFirm(InsideFirmCodeRequest request, ServerCallContext context)
    {
        lock (data.Gate)
            return Task.FromResult(new InsideFirmReply
            {
                Result = data.Firms.FirstOrDefault(a => a.FirmCode == request.FirmCode)?.Clone()
            });
    }

    public override Task<InsideFirmsReply> GetAllInsideFirms(Empty request, ServerCallContext context) =>
        Task.FromResult(Reply(_ => true));

    public override Task<InsideFirmsReply> GetInsideFirms(InsideFirmCodesRequest request, ServerCallContext context) =>
        Task.FromResult(Reply(a => request.FirmCodes.Contains(a.FirmCode)));

    private InsideFirmsReply Reply(Func<InsideFirmModel, bool> match)
    {
        var reply = new InsideFirmsReply();
        lock (data.Gate)
            reply.Firms.AddRange(data.Firms.Where(match).Select(a => a.Clone()));
        return reply;
    }
}
