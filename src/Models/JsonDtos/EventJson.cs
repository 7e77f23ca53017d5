/*
 * Event record holding a foreign key id, a message, status text and a UTC creation time.
 */
using System;

namespace MileTia.ParcelPrepExtensions.Models.JsonDtos;

public class EventJson
{
    public int FkId { get; set; }

    public string? Message { get; set; }

    public string? Status { get; set; }

    public DateTime CreateDateUtc { get; set; }
}
