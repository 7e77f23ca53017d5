using MileTia.ParcelPrepExtensions.Models.JsonDtos;

namespace MileTia.ParcelPrepExtensions.Interfaces;

/// <summary>
/// Gives out and keeps UPS OAuth tokens shared by the back end's services, one entry per
/// environment and sub-client.
/// </summary>
public interface IUpsSharedTokenProcessor
{
    Task<SubClientIntegrationJson> GetToken(SubClientIntegrationJson request);
    Task SaveToken(SubClientIntegrationJson request);
}
