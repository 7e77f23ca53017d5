/*
 * Rate lookup requests share billing weight, carrier, container and service fields. Each concrete
 * subclass fixes RateType through the primary constructor, as WEIGHT or CUBIC, and the cubic
 * request adds a size in cubic feet.
 */
namespace MileTia.ParcelPrepExtensions.Models.Rate;

public abstract class GetPackageRateRequest(string rateType)
{
    /// <summary>
    /// A readonly field, so the rate type chosen by the subclass cannot change after construction.
    /// </summary>
    public readonly string RateType = rateType;
    public string? ActiveGroupId { get; set; }
    public decimal BillingWeight { get; set; }
    public string? Carrier { get; set; }
    public string? PackageContainerType { get; set; }
    public string? ServiceType { get; set; }
}

public class GetPackageWeightRateRequest : GetPackageRateRequest
{
    public GetPackageWeightRateRequest() : base("WEIGHT")
    {
    }
}

public class GetPackageCubicRateRequest : GetPackageRateRequest
{
    public GetPackageCubicRateRequest() : base("CUBIC")
    {
    }

    public decimal USPSCubicFt { get; set; }
}
