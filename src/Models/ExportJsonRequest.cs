/*
 * Request shape pairing a numeric SQL id and an optional Cosmos id with a name, time zone and
 * current flag.
 */
namespace MileTia.ParcelPrepExtensions.Models;

using System;

public class ExportJsonRequest
{
    public int IdSql { get; set; }
    public string Name { get; set; }
    public string TimeZone { get; set; }
    public bool GetCurrent { get; set; }
    public string? IdCosmos { get; set; }
}
