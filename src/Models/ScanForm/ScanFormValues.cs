/*
 * Flat set of form values, all strings that default to empty: header fields, six numbered mail
 * type and volume pairs, a total, and the electronic file number in raw and formatted form. Slots
 * beyond the number of types actually used stay empty strings rather than null.
 */
namespace MileTia.ParcelPrepExtensions.Models.ScanForm;

public class ScanFormValues
{    
    public string ShipmentDate { get; set; } = string.Empty;

    public string ShippedFromName { get; set; } = string.Empty;

    public string ShippedFromAddress { get; set; } = string.Empty;

    public string ShippedFromCity { get; set; } = string.Empty;

    public string ShippedFromState { get; set; } = string.Empty;

    public string ShippedFromFullZip { get; set; } = string.Empty;

    /// <summary>
    /// Slots 1 to 6 pair by position with Volume1 to Volume6.
    /// </summary>
    public string TypeOfMail1 { get; set; } = string.Empty;

    public string TypeOfMail2 { get; set; } = string.Empty;

    public string TypeOfMail3 { get; set; } = string.Empty;

    public string TypeOfMail4 { get; set; } = string.Empty;

    public string TypeOfMail5 { get; set; } = string.Empty;

    public string TypeOfMail6 { get; set; } = string.Empty;

    public string Volume1 { get; set; } = string.Empty;

    public string Volume2 { get; set; } = string.Empty;

    public string Volume3 { get; set; } = string.Empty;

    public string Volume4 { get; set; } = string.Empty;

    public string Volume5 { get; set; } = string.Empty;

    public string Volume6 { get; set; } = string.Empty;

    /// <summary>
    /// Held as text; nothing in this class sums the six volumes.
    /// </summary>
    public string TotalVolume { get; set; } = string.Empty;

    public string ElectronicFileNumber { get; set; } = string.Empty;

    /// <summary>
    /// A separate string; nothing here derives it from ElectronicFileNumber.
    /// </summary>
    public string FormatedElectronicFileNumber { get; set; } = string.Empty;
}
