/*
 * Carries name and from-address options for an upload transform, plus key/value helper entries
 * that can each carry an error message.
 */
using System.Collections.Generic;

namespace MileTia.ParcelPrepExtensions.Models.JsonDtos.ImportPackage;

public class TransformUploadRequest
{
    public bool IsToFullNameEnabled { get; set; }
    public bool IsFromFullNameEnabled { get; set; }
    public bool IsFromAddressMappingsEnabled { get; set; }
    public bool IsFromAddressFieldsInFile { get; set; }
    /// <summary>
    /// Starts as an empty list, so a request built without helpers has no null list.
    /// </summary>
    public List<HelperObject> HelperObjects { get; set; } = new();
}

public class HelperObject
{
    public string? Key { get; set; }
    public string? Value { get; set; }
    public string? ErrorMessage { get; set; }
}
