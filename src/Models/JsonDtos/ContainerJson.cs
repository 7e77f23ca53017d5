/*
 * Container record that, unlike the SQL-id records, inherits a Cosmos id and UTC and local
 * creation times from JsonCosmosToSql. It carries site, client, carrier and service data, tracking
 * numbers, label settings, weights, cost and charge. The fields ending in IdSql hold numeric ids
 * of related rows: the bin and rate ids are nullable, while the zone map, label and group ids are
 * plain ints that read as zero when absent.
 */
using System.Collections.Generic;

namespace MileTia.ParcelPrepExtensions.Models.JsonDtos;

public class ContainerJson : JsonCosmosToSql
{
    public string? CustomerReferenceNumber { get; set; }

    public int SiteIdSql { get; set; }

    public string? UspsContainerId { get; set; }

    public string? BinCode { get; set; }

    public string? SiteName { get; set; }

    public string? ClientName { get; set; }

    public string? Status { get; set; }

    public string? Carrier { get; set; }

    public string? ServiceType { get; set; }

    public string? ContainerType { get; set; }

    public string? LabelType { get; set; }

    public int Zone { get; set; }

    public int Sequence { get; set; }

    public string? SerialNumber { get; set; }

    /// <summary>
    /// Billing weight and weight in ounces are kept as two separate values; neither is derived from
    /// the other here.
    /// </summary>
    public decimal BillingWeight { get; set; }

    public decimal WeightInOunces { get; set; }

    public int ProcessingCategory { get; set; }

    public string? TrackingNumber { get; set; }

    public string? MailerId { get; set; }

    public string? FormattedTrackingNumber { get; set; }

    public string? HumanReadableTrackingNumber { get; set; }

    public int LabelTypeId { get; set; }

    public bool IsEodProcessed { get; set; }

    public decimal Cost { get; set; }

    public decimal Charge { get; set; }

    /// <summary>
    /// Keyed by an integer field number; it starts as an empty dictionary, so entries can be added
    /// without a null check.
    /// </summary>
    public Dictionary<int, string> LabelFieldValues { get; set; } = new Dictionary<int, string>();

    public int? BinIdSql { get; set; }

    public int? RateIdSql { get; set; }

    public int ZoneMapIdSql { get; set; }

    public int LabelIdSql { get; set; }

    public int BinGroupIdSql { get; set; }

    public int RateGroupIdSql { get; set; }

    public int ZoneMapGroupIdSql { get; set; }

    public string? Zpl { get; set; }

    public string? Base64Label { get; set; }

    public string? ErrorLabelMessage { get; set; }
}
