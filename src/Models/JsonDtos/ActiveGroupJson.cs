/*
 * Group record with a name, type, time zone and a UTC start and end window, plus the inherited
 * nullable SQL id.
 */
using System;

namespace MileTia.ParcelPrepExtensions.Models.JsonDtos;

public class ActiveGroupJson : JsonSqlToCosmos
{
    public string? Name { get; set; }

    public string? Type { get; set; }

    public string? TimeZone { get; set; }

    public DateTime StartDateUtc { get; set; }

    public DateTime EndDateUtc { get; set; }
}
