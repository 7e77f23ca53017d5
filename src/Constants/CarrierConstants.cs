/*
 * Names the three package carrier codes and gathers them in a read-only list.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace MileTia.ParcelPrepExtensions.Constants;

public static class CarrierConstants
{
    public const string UspsCarrier = "USPS";
    public const string UpsCarrier = "UPS";
    public const string FedExCarrier = "FEDEX";

    /// <summary>
    /// The list is wrapped in a ReadOnlyCollection, so USPS, UPS and FEDEX stay the only entries at
    /// run time.
    /// </summary>
    public static readonly IEnumerable<string> ValidPackageCarriers = new ReadOnlyCollection<string>(new List<string>
    {
        CarrierConstants.UspsCarrier,
        CarrierConstants.UpsCarrier,
        CarrierConstants.FedExCarrier
    });
}
