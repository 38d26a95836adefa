/*
 * Input for creating a plan: the owning client, a time and a value.
 */
using System;

namespace Zalvotia.Ics.MeterReader.Records.Dtos;

[Serializable]
public class MeterReaderPlanCreateDto
{
    public Guid ClientId { get; set; }

    public DateTime PlanTime { get; set; }
    
    public double Value { get; set; }
}
