/*
 * Holds one rate estimate result with addresses, weights, zone, totals and references. GetHeader
 * builds a header list from this type's property names by reflection, so adding, removing or
 * renaming a property changes the header.
 */
using System.Collections.Generic;
using System.Reflection;

namespace MileTia.ParcelPrepExtensions.Models.JsonDtos;

public class RateEstimateResponseJson
{
    public string ToName { get; set; } = null!;
    public string? ToAddress { get; set; }
    public string? ToAddress2 { get; set; }
    public string? ToCity { get; set; }
    public string? ToState { get; set; }
    public string? ToZip5 { get; set; }
    public string? FromZip5 { get; set; }
    public string? CubicTier { get; set; }
    public decimal WeightInOunces { get; set; }
    public decimal BillingWeightInOunces { get; set; }
    public decimal TotalDimensions { get; set; }
    public string? Carrier { get; set; }
    public string? ServiceType { get; set; }
    public int Zone { get; set; }
    public decimal TotalCost { get; set; }
    public decimal TotalCharge { get; set; }
    public int QuantityOfPackages { get; set; }
    public string? CustomerReferenceNumber1 { get; set; }
    public string? CustomerReferenceNumber2 { get; set; }
    public string? RateType { get; set; }
    public string? Message { get; set; }

    public static List<string> GetHeader()
    {
        var headers = new List<string>();

        // ~BindingFlags.Static sets every flag except Static, so Instance, Public, NonPublic and
        // DeclaredOnly apply. The 21 instance properties declared here are returned, and any
        // non-public property added later would also become a header.
        var propertyInfo = typeof(RateEstimateResponseJson).GetProperties(~BindingFlags.Static);

        foreach (PropertyInfo p in propertyInfo)
        {
            // The header uses the C# property name as is, for example CustomerReferenceNumber1.
            headers.Add(p.Name);
        }

        return headers;
    }
}
