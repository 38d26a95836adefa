/*
 * Client fields sent on update. CreateMeterReaderClientDto inherits this class unchanged, so
 * adding or removing a field here changes the create input too. PlanValue and MonthSum are not
 * included.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.MeterReader.Clients.Dtos;

[Serializable]
public class UpdateMeterReaderClientDto
{
    public string Name { get; set; }

    public string Code { get; set; }

    public int CaptureIntervalDays { get; set; }
    
    public int CaptureTimeHour { get; set; }
    
    public int CaptureTimeMinute { get; set; }

    public int CaptureTimeSecond { get; set; }
    
    public double CurrentValue { get; set; }
    
    public string Remark { get; set; }
    
    public Guid? MessageCenterGroupId { get; set; }

    /// <summary>
    /// 放大倍数
    /// </summary>
    public double Magnification { get; set; }
}
