/*
 * Event entry for an import package group, holding its group id, a message, a status and a UTC
 * creation time.
 */
using System;

namespace MileTia.ParcelPrepExtensions.Models.JsonDtos;

public class ImportPackageEventJson
{
    public int FkImportPackageGroupId { get; set; }

    public string? Message { get; set; }

    public string? Status { get; set; }

    public DateTime CreateDateUtc { get; set; }
}
