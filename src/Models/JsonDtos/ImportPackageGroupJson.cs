/*
 * Group-level settings for an import: carrier, service and container types, output label type,
 * processing category, weight in ounces, dimensions, ship date, and signature and service options,
 * plus the inherited SQL id.
 */
using System;

namespace MileTia.ParcelPrepExtensions.Models.JsonDtos;

public class ImportPackageGroupJson : JsonSqlToCosmos
{
    public bool DoExportToSftp { get; set; }

    /// <summary>
    /// Defaults to true, unlike DoExportToSftp, so JSON that omits this field reads as true.
    /// </summary>
    public bool DoTriggerLabelProcess { get; set; } = true;

    public string? SubClientName { get; set; }

    public string? Carrier { get; set; }

    public string? ServiceType { get; set; }

    public string? PackageContainerType { get; set; }

    public string? OutputLabelType { get; set; }

    public int ProcessingCategory { get; set; }

    public decimal WeightInOunces { get; set; }

    public decimal Length { get; set; }

    public decimal Width { get; set; }

    public decimal Height { get; set; }

    public DateTime ShipDate { get; set; }

    public bool SignatureRequired { get; set; }

    public string? ServiceLevel { get; set; }
}
