/*
 * Record update input. It lacks ClientId, DeviceNo, RecordTime and the image fields, so those
 * cannot be sent through it, while LastNum, Value and PlanValue can be set.
 */
using System;

namespace Zalvotia.Ics.MeterReader.Records.Dtos;

[Serializable]
public class UpdateMeterReaderRecordDto
{
    public int BatteryLevel { get; set; }
    
    public string Words { get; set; }
    
    public double Num { get; set; }
    
    /// <summary>
    /// 上次读数
    /// </summary>
    public double LastNum { get; set; }
    
    /// <summary>
    /// 用量
    /// </summary>
    public double Value { get; set; }
    
    /// <summary>
    /// 计划用量
    /// </summary>
    public double PlanValue { get; set; }
}
