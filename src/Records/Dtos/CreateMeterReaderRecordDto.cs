/*
 * Carries the fields sent to create a record. The figures that the record output and update DTOs
 * add, such as LastNum, Value and PlanValue, are not part of it.
 */
using System;

namespace Zalvotia.Ics.MeterReader.Records.Dtos;

[Serializable]
public class CreateMeterReaderRecordDto
{ 
    public Guid ClientId { get; set; }
    
    public string DeviceNo { get; set; }
    
    public string Words { get; set; }
    
    public double Num { get; set; }
    
    public DateTime RecordTime { get; set; }
    
    public string ImagePath { get; set; }
    
    public string ImageUrl { get; set; }
    
    public int BatteryLevel { get; set; }
}
