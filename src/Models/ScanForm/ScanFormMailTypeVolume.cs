/*
 * One mail type and its volume, both held as text.
 */
namespace MileTia.ParcelPrepExtensions.Models.ScanForm;

public class ScanFormMailTypeVolume
{
    public string? Type { get; set; }
    public string? Volume { get; set; }
}
