/*
 * Registers the UPS shared token processor with dependency injection as a singleton, so every
 * resolution of IUpsSharedTokenProcessor gets the same instance.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using MileTia.ParcelPrepExtensions.Interfaces;
using MileTia.ParcelPrepExtensions.Processors;

namespace MileTia.ParcelPrepExtensions.Extensions;

public static class UpsSharedTokenProcessorExtension
{
    public static IServiceCollection AddUpsSharedTokenProcessor(this IServiceCollection services, IConfiguration configuration)
    {
        services.AddSingleton<IUpsSharedTokenProcessor, UpsSharedTokenProcessor>();

        // Returning the collection lets the caller chain further registrations.
        return services;
    }
}
