/*
 * Paging and sorting input for plans. Each filter is nullable, so a caller can leave any of them
 * out.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.MeterReader.Records.Dtos;

[Serializable]
public class MeterReaderPlanGetListInput : PagedAndSortedResultRequestDto
{
    public Guid? ClientId { get; set; }

    public DateTime? PlanTime { get; set; }
    
    public double? Value { get; set; }
}
