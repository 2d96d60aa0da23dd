/*
 * Checks that exception recording is turned on only after the current environment is added to
 * Tracing:Environments.
 */
#:sdk Microsoft.NET.Sdk.Web
#:project ../src/Mitevex.Core.Tracing.Hangfire.csproj
using Mitevex.Core.Tracing.Hangfire;
using OpenTelemetry.Trace;

var options = HangfireInstrumentationExtensions.Options;
// The host environment is Production when no environment variable sets it, so it matches the entry
// added below.
var builder = WebApplication.CreateBuilder(["Tracing:RecordExceptions=true"]);
builder.Services.AddHangfireTracing(builder.Configuration, builder.Environment);
var unlisted = options.RecordException;
builder.Configuration["Tracing:Environments:0"] = "Production";
builder.Services.AddHangfireTracing(builder.Configuration, builder.Environment);
var passed = !unlisted && options.RecordException;
Console.WriteLine(passed ? "1 passed, 0 failed" : "0 passed, 1 failed");
return passed ? 0 : 1;
