/*
 * Output for a plan, with the id and full audit fields from FullAuditedEntityDto<Guid>, plus
 * ClientId and the nested client DTO.
 */
using System;
using Zalvotia.Ics.MeterReader.Clients.Dtos;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.MeterReader.Records.Dtos;

[Serializable]
public class MeterReaderPlanDto : FullAuditedEntityDto<Guid>
{
    public Guid ClientId { get; set; }
    
    public MeterReaderClientDto Client { get; set; }

    public DateTime PlanTime { get; set; }
    
    public double Value { get; set; }
}
