/*
 * Binds the Tracing configuration section to options, using defaults when the section is absent,
 * and enables tracing only for the environment names it lists.
 */
using Microsoft.Extensions.Configuration;

namespace Mitevex.Core.Tracing;

public class TracingOptions
{
    public string[] Environments { get; set; } = [];

    public bool RecordExceptions { get; set; }

    public static TracingOptions FromConfiguration(IConfiguration configuration) =>
        configuration.GetSection("Tracing").Get<TracingOptions>() ?? new TracingOptions();

    /// <summary>
    /// The match is case-sensitive, and an empty list enables no environment.
    /// </summary>
    public bool IsEnabled(string environmentName) => Environments.Contains(environmentName);
}
