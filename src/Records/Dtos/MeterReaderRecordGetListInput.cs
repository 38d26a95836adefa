/*
 * Record list query with paging and sorting. OnlyAlarm is a plain bool, so it is false whenever
 * the caller omits it.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.MeterReader.Records.Dtos;

[Serializable]
public class MeterReaderRecordGetListInput : PagedAndSortedResultRequestDto
{
    public Guid? ClientId { get; set; }

    public string DeviceNo { get; set; }
    
    public DateTime? StartTime { get; set; }
    
    public DateTime? EndTime { get; set; }
    
    public bool OnlyAlarm { get; set; }
}
