// Stands in for OpenTelemetry.Instrumentation.Hangfire, not served here.
namespace OpenTelemetry.Trace;

public class HangfireInstrumentationOptions
{
    public bool RecordException { get; set; }
}

public static class HangfireInstrumentationExtensions
{
    public static HangfireInstrumentationOptions Options { get; } = new();

    /// <summary>
    /// Unlike the real method, this only sets shared static options.
    /// </summary>
    public static TracerProviderBuilder AddHangfireInstrumentation(
        this TracerProviderBuilder builder,
        Action<HangfireInstrumentationOptions> configure)
    {
        configure(Options);
        return builder;
    }
}
