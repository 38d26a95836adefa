/*
 * Client output with the id and full audit fields. Beyond the update fields it carries PlanValue
 * and MonthSum, which appear only here and never on the client input DTOs.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.MeterReader.Clients.Dtos;

[Serializable]
public class MeterReaderClientDto : FullAuditedEntityDto<Guid>
{
    public string Name { get; set; }

    public string Code { get; set; }

    public int CaptureIntervalDays { get; set; }
    
    public int CaptureTimeHour { get; set; }
    
    public int CaptureTimeMinute { get; set; }

    public int CaptureTimeSecond { get; set; }
    
    public double CurrentValue { get; set; }
    
    public string Remark { get; set; }
    
    public double PlanValue { get; set; }
    
    public double MonthSum { get; set; }
    
    public Guid? MessageCenterGroupId { get; set; }

    /// <summary>
    /// 放大倍数
    /// </summary>
    public double Magnification { get; set; }
}
