/*
 * Client list query with paging and sorting. Name and Code are strings and the capture fields are
 * nullable ints, so a caller can omit any of them.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.MeterReader.Clients.Dtos;

[Serializable]
public class MeterReaderClientGetListInput : PagedAndSortedResultRequestDto
{
    public string Name { get; set; }

    public string Code { get; set; }

    public int? CaptureIntervalDays { get; set; }
    
    public int? CaptureTimeHour { get; set; }
    
    public int? CaptureTimeMinute { get; set; }

    public int? CaptureTimeSecond { get; set; }
}
