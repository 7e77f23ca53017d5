/*
 * Names the two business rule type codes, CLIENT and SYSTEM, and gathers them in a read-only list.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace MileTia.ParcelPrepExtensions.Constants;

public static class BusinessRuleTypeConstants
{
    public const string BusinessRuleTypeClient = "CLIENT";
    public const string BusinessRuleTypeSystem = "SYSTEM";

    /// <summary>
    /// The list is wrapped in a ReadOnlyCollection, so a caller that casts it back to a list cannot
    /// add or remove entries.
    /// </summary>
    public static readonly IEnumerable<string> ValidBusinessRuleTypes = new ReadOnlyCollection<string>(new List<string>
    {
        BusinessRuleTypeConstants.BusinessRuleTypeClient,
        BusinessRuleTypeConstants.BusinessRuleTypeSystem
    });
}
