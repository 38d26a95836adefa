/*
 * Output shape for one record. It extends CloseInfoDto<Guid> from the AlarmClose contracts, which
 * is why this contracts module depends on AlarmCloseApplicationContractsModule. It carries the
 * client twice, as the nested MeterReaderClientDto and as a separate ClientName string.
 */
using System;
using Zalvotia.Ics.AlarmClose.Infos.Dtos;
using Zalvotia.Ics.MeterReader.Clients.Dtos;

namespace Zalvotia.Ics.MeterReader.Records.Dtos;

[Serializable]
public class MeterReaderRecordDto : CloseInfoDto<Guid>
{
    public Guid ClientId { get; set; }
    
    public MeterReaderClientDto Client { get; set; }
    
    public string DeviceNo { get; set; }
    
    public string ClientName { get; set; }
    
    public string Words { get; set; }
    
    public DateTime RecordTime { get; set; }
    
    public string ImagePath { get; set; }
    
    public string ImageUrl { get; set; }
    
    public int BatteryLevel { get; set; }
    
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
    
    /// <summary>
    /// 月度总用量
    /// </summary>
    public double MonthSum { get; set; }
    
    /// <summary>
    /// 是否告警
    /// </summary>
    public bool IsAlarm { get; set; }

    /// <summary>
    /// Magnification also appears on the client DTOs. Here it travels with each record, next to
    /// MagnificationValue.
    /// </summary>
    public double Magnification { get; set; }
    
    public double MagnificationValue { get; set; }
}
