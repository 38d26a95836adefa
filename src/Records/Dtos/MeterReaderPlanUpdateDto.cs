/*
 * Plan update input. It has no ClientId, so a plan's client cannot be sent through it.
 */
using System;

namespace Zalvotia.Ics.MeterReader.Records.Dtos;

[Serializable]
public class MeterReaderPlanUpdateDto
{ 
    public DateTime PlanTime { get; set; }
    
    public double Value { get; set; }
}
