/*
 * Holds the list of rate estimate responses, which may be null.
 */
namespace MileTia.ParcelPrepExtensions.Models.JsonDtos;

public class RateEstimateResponseFile
{
    public List<RateEstimateResponseJson>? RateEstimateResponses { get; set; }
}
