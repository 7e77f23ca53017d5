/*
 * Defines the bag and pallet container type codes with a read-only list of those two types, plus
 * five container status strings.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace MileTia.ParcelPrepExtensions.Constants;

public static class ContainerConstants
{
    public const string ContainerTypeBag = "BAG";
    public const string ContainerTypePallet = "PALLET";

    /// <summary>
    /// The statuses have no matching list, so only container types can be checked against a
    /// collection here.
    /// </summary>
    public static string ActiveStatus = "ACTIVE";
    public static string ClosedStatus = "CLOSED";
    public static string ExceptionStatus = "EXCEPTION";
    public static string DeletedStatus = "DELETED";
    public static string ManifestedStatus = "MANIFESTED";
    
    public static readonly IEnumerable<string> ValidContainerTypes = new ReadOnlyCollection<string>(new List<string>
    {
        ContainerConstants.ContainerTypeBag,
        ContainerConstants.ContainerTypePallet
    });
}
