/*
 * Client record with a name, a description and a UTC start date, plus the inherited SQL id.
 */
using System;

namespace MileTia.ParcelPrepExtensions.Models.JsonDtos;

public class ClientFileJson : JsonSqlToCosmos
{
    public string? Name { get; set; }

    public string? Description { get; set; }

    public DateTime StartDateUtc { get; set; }
}
