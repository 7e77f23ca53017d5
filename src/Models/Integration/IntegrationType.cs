namespace MileTia.ParcelPrepExtensions.Models.Integration;

public enum IntegrationType
{
}
