/*
 * Holds one package as a flat record: addresses, weights and dimensions, tracking and label data,
 * bin, rate, zone and service rule links, costs, and carrier options. Reference fields are
 * declared non-nullable with null! and no real default, so they hold null until set. Collections
 * start empty.
 */
using System.Collections.Generic;
using MileTia.ParcelPrepExtensions.Models.Integration;

namespace MileTia.ParcelPrepExtensions.Models.JsonDtos;

public class PackageJson : JsonCosmosToSql
{
    // < SqlProperties >
    public int IdSql { get; set; }
    /// <summary>
    /// Like the other null! strings, this holds null until set; nothing here supplies a value.
    /// </summary>
    public string Status { get; set; } = null!;
    public string ClientName { get; set; } = null!;
    public string SiteName { get; set; } = null!;
    public string SubClientName { get; set; } = null!;
    /// <summary>
    /// Although declared nullable, this shares the null! initializer.
    /// </summary>
    public string? ContainerIdCosmos { get; set; } = null!;
    public string? UspsContainerId { get; set; }
    public string MailerId { get; set; } = null!;
    /// <summary>
    /// Both weights are plain properties with nothing linking them here, so whoever sets one must
    /// set the other, for example 240 ounces with 15 pounds.
    /// </summary>
    public decimal WeightInOunces { get; set; }
    public decimal WeightInPounds { get; set; }
    public decimal BillingWeight { get; set; }
    /// <summary>
    /// Nothing here restricts this to the CLIENT and SYSTEM codes in BusinessRuleTypeConstants.
    /// </summary>
    public string BusinessRuleType { get; set; } = null!;
    /// <summary>
    /// This is the only nullable one of the three tracking number forms.
    /// </summary>
    public string? TrackingNumber { get; set; }
    public string FormattedTrackingNumber { get; set; } = null!;
    public string HumanReadableTrackingNumber { get; set; } = null!;
    public string BinCode { get; set; } = null!;
    public string? BinDestinationType { get; set; }
    public string? PackageContainerType { get; set; }
    /// <summary>
    /// Nothing here checks this against CarrierConstants.ValidPackageCarriers.
    /// </summary>
    public string? Carrier { get; set; }
    public string? ServiceType { get; set; }
    public string? ServiceTypeCode { get; set; }
    public int Sequence { get; set; }
    /// <summary>
    /// The plain cost and charge sit beside system cost and charge, which pair with SystemRateIdSql
    /// as the plain pair does with RateIdSql.
    /// </summary>
    public decimal Cost { get; set; }
    public decimal Charge { get; set; }
    public decimal SystemCost { get; set; }
    public decimal SystemCharge { get; set; }
    public decimal? USPSCubicFt { get; set; }
    public string? RateType { get; set; }
    public int Zone { get; set; }
    public string? Zpl { get; set; }
    public string? Base64Label { get; set; } = null!;
    public string? Base64ImpbBarcode { get; set; } = null!;
    /// <summary>
    /// These SQL ids are nullable, so an unassigned link reads as null rather than 0.
    /// </summary>
    public int? SubClientIdSql { get; set; }
    public int? BinIdSql { get; set; }
    public int? BinMapIdSql { get; set; }
    public int? RateIdSql { get; set; }
    public int? SystemRateIdSql { get; set; }
    public int? ServiceRuleIdSql { get; set; }
    public int? LabelIdSql { get; set; }
    public int? ZoneMapIdSql { get; set; }
    public int? BinGroupIdSql { get; set; }
    public int? BinMapGroupIdSql { get; set; }
    public int? RateGroupIdSql { get; set; }
    public int? SystemRateGroupIdSql { get; set; }
    public int? ServiceRuleGroupIdSql { get; set; }
    public int? ZoneMapGroupIdSql { get; set; }
    public string? ErrorLabelMessage { get; set; }
    /// <summary>
    /// Unlike the nullable ids, this defaults to 0.
    /// </summary>
    public int LabelTypeId { get; set; }
    public decimal Width { get; set; }
    public decimal Length { get; set; }
    public decimal Height { get; set; }
    /// <summary>
    /// Girth and TotalDimensions are stored values; nothing here computes them from width, length
    /// and height.
    /// </summary>
    public decimal Girth { get; set; }
    public decimal TotalDimensions { get; set; }
    public int ProcessingCategory { get; set; }
    public bool IsCertifiedMail { get; set; }
    public string? ApiRevision { get; set; }
    public string? OutputLabelType { get; set; }
    public string? FromName { get; set; }
    public string? FromFirm { get; set; }
    public string? FromAddressLine1 { get; set; }
    public string? FromAddressLine2 { get; set; }
    public string? FromCity { get; set; }
    public string? FromState { get; set; }
    public string? FromZip5 { get; set; }
    public string? FromZip4 { get; set; }
    public string? FromPhone { get; set; }

    public string? ToName { get; set; }
    public string? ToFirm { get; set; }
    public string? ToAddressLine1 { get; set; }
    public string? ToAddressLine2 { get; set; }
    public string? ToCity { get; set; }
    public string? ToState { get; set; }
    public string? ToZip5 { get; set; }
    public string? ToZip4 { get; set; }
    public string? ToPhone { get; set; }
    public string? ToEmailAddress { get; set; }
    public string? BinEntryZip { get; set; } = null!;


    // </ SqlProperties >

    // < JsonProperties >
    public string AccountName { get; set; } = string.Empty;
    /// <summary>
    /// Label field values are keyed by an integer and start as an empty dictionary.
    /// </summary>
    public Dictionary<int, string> LabelFieldValues { get; set; } = new();
    public List<string> CarrierExtraServices { get; set; } = new();

    public List<ExtraServiceCodeJson> ExtraServiceCodesJson { get; set; } = new();

    public bool IsServiceRuleOverride { get; set; }
    public bool IsSystemRateEnabled { get; set; }
    public bool IsPoBox { get; set; }
    public bool IsOrmd { get; set; }
    public bool IsBinMatch { get; set; }
    /// <summary>
    /// Machinable, PriceOptions and InsuredAmount are kept as raw strings and are not parsed here.
    /// </summary>
    public string? Machinable { get; set; }
    public string? PriceOptions { get; set; }
    public string? InsuredAmount { get; set; }
    public string? AddressServiceRequested { get; set; }
    /// <summary>
    /// This ship date is a string, while OrderJson and OrderShipmentJson use DateTime.
    /// </summary>
    public string? ShipDate { get; set; }
    public string? CustomerReferenceNumber { get; set; }
    public string? CustomerReferenceNumber2 { get; set; }
    public string? CustomerReferenceNumber3 { get; set; }
    public string? CustomerReferenceNumber4 { get; set; }
    public string? AddressHygieneType { get; set; }
    public bool IsUspsInternational { get; set; }
    public decimal MonetaryValue { get; set; }
    public string? Description { get; set; }
    /// <summary>
    /// This field is declared non-nullable, yet without a value it holds null.
    /// </summary>
    public string CountryCode { get; set; } = null!;
    public bool SignatureRequired { get; set; }
    public bool ToIsResidential { get; set; }
    public IntegrationType? IntegrationType { get; set; }
    public string? SuggestedAddress { get; set; }
    public string? OriginalAddress { get; set; }
    public string? Suggested_Error_Stat { get; set; }
    public string? AddressCorrectionAppliedRule { get; set; }
    public bool ManifestPackage { get; set; }
    public bool UseUspsRestApi { get; set; }
    // </ JsonProperties >
}
