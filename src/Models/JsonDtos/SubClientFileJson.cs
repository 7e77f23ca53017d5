/*
 * Sub-client record with client and site links, USPS mailing identifiers, permit and payment
 * settings, billing fees and markups, and carrier account flags, plus the inherited SQL id. The
 * client and site ids are strings here, unlike the integer SQL ids. Per-carrier markups sit in a
 * list of SubClientMarkupInfo that starts empty rather than null.
 */
using System;
using System.Collections.Generic;

namespace MileTia.ParcelPrepExtensions.Models.JsonDtos;

public class SubClientFileJson : JsonSqlToCosmos
{
    public string? Name { get; set; }

    /// <summary>
    /// Held as text, together with the client name, rather than as an integer row id.
    /// </summary>
    public string? ClientId { get; set; }

    public string? ClientName { get; set; }

    public string? SiteId { get; set; }

    public string? SiteName { get; set; }

    public string? Description { get; set; }

    public string? UspsImpbMid { get; set; }

    public string? CompanyPermitImprint { get; set; }

    public string? TimeZone { get; set; }

    public string? ThreeDigitZipPrefix { get; set; }

    public string? UspsMailOwnerMid { get; set; }

    public string? UspsMailOwnerCrid { get; set; }

    public string? UspsPermitNumber { get; set; }

    public string? UspsPermitNumberZip { get; set; }

    public string? UspsPaymentMethod { get; set; }

    public string? UspsPostageType { get; set; }

    public string? UspsCsscNumber { get; set; }

    public string? UspsCsscProductNumber { get; set; }

    public bool IsUsingCommercialRates { get; set; }

    public bool UseUspsRestApi { get; set; }

    public string? RecurlyAccountId { get; set; }

    /// <summary>
    /// These fees and percentages are nullable, so an absent value stays distinct from an explicit
    /// zero.
    /// </summary>
    public decimal? CertifiedMailProcessingFlatFee { get; set; }

    public decimal? CertifiedMailERRProcessingFlatFee { get; set; }

    public decimal? ProcessingFlatFee { get; set; }

    public decimal? ProcessingPercentage { get; set; }

    public decimal? SubClientMarkupFlatFee { get; set; }

    public decimal? SubClientMarkupPercentage { get; set; }

    public bool UseMasterUpsAccount { get; set; }

    public bool UseMasterFedExAccount { get; set; }

    public bool IsSystemRateEnabled { get; set; }

    public DateTime StartDateUtc { get; set; }

    public List<SubClientMarkupInfo> SubClientMarkups { get; set; } = new List<SubClientMarkupInfo>();
}

/// <summary>
/// One carrier's markup, a flat fee and a percentage; both are non-nullable decimals and read as
/// zero when not given.
/// </summary>
public class SubClientMarkupInfo
{
    public string? Carrier { get; set; }

    public decimal MarkupFlatFee { get; set; }

    public decimal MarkupPercentage { get; set; }
}
