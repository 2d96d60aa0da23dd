/*
 * Registers OpenTelemetry tracing with Hangfire instrumentation, but only when tracing options
 * read from configuration enable it for the host's environment name; the collection is returned
 * either way so calls can chain.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using OpenTelemetry.Trace;

namespace Mitevex.Core.Tracing.Hangfire;

public static class HangfireTracingExtensions
{
    public static IServiceCollection AddHangfireTracing(
        this IServiceCollection services,
        IConfiguration configuration,
        IHostEnvironment environment)
    {
        var options = TracingOptions.FromConfiguration(configuration);
        // When disabled, this method adds no tracing services.
        if (!options.IsEnabled(environment.EnvironmentName)) return services;

        services.AddOpenTelemetry()
            .WithTracing(tracing =>
            {
                tracing.AddHangfireInstrumentation(instrumentation =>
                {
                    // The exception-recording setting comes straight from the options.
                    instrumentation.RecordException = options.RecordExceptions;
                });
            });

        return services;
    }
}
