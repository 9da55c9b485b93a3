using System.Diagnostics.CodeAnalysis;

namespace Tobacco.Product.GrpcClient;

/// <summary>
/// Conversions and checks the providers and models use on replies and arguments.
/// </summary>
internal static class Extensions
{
    /// <summary>
    /// True when the sequence (a string included) is null or has no items.
    /// </summary>
    public static bool IsNullOrEmpty<T>([NotNullWhen(false)] this IEnumerable<T>? source) => source is null || !source.Any();

    /// <summary>
    /// True when the sequence is not null and has items.
    /// </summary>
    public static bool NotNullAndEmpty<T>([NotNullWhen(true)] this IEnumerable<T>? source) => !source.IsNullOrEmpty();

    public static decimal ToDecimal(this double value) => Convert.ToDecimal(value);

    /// <summary>
    /// The local time of Unix seconds; 0 stands for unset and gives null.
    /// </summary>
    public static DateTime? ToDateTimeNullableSeconds(this long seconds) =>
        seconds == 0 ? null : DateTimeOffset.FromUnixTimeSeconds(seconds).LocalDateTime;
}
