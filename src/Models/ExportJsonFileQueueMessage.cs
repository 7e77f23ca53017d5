/*
 * Plain message carrying a group id (empty by default), a name, a current-data flag and an
 * optional user name.
 */
namespace MileTia.ParcelPrepExtensions.Models;


public class ExportJsonFileQueueMessage
{
    public string ActiveGroupId { get; set; } = string.Empty;
    public string Name { get; set; }
    public bool GetCurrent { get; set; }
    public string? Username { get; set; }
}
