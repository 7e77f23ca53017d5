/*
 * Mail volumes keyed by type name, with an optional electronic file number.
 */
namespace MileTia.ParcelPrepExtensions.Models.ScanForm;

public class ScanFormBody
{
    public Dictionary<string, int> MailVolumeByType { get; set; } = new Dictionary<string, int>();
    public string? ElectronicFileNumber { get; set; }
}
