/*
 * Base class for records that carry a nullable Cosmos id along with UTC and local creation
 * timestamps.
 */
using System;

namespace MileTia.ParcelPrepExtensions.Models.JsonDtos;

public class JsonCosmosToSql
{
    public string? IdCosmos { get; set; }
    public DateTime CreateDateUtcCosmos { get; set; }
    public DateTime LocalCreateDateCosmos { get; set; }
}
