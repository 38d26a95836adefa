/*
 * Stand-in for the contracts of the AlarmClose module, which is not in this repository: its module
 * and the DTO base that MeterReaderRecordDto extends.
 */
using System;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.AlarmClose
{
    public class AlarmCloseApplicationContractsModule : AbpModule
    {
    }
}

namespace Zalvotia.Ics.AlarmClose.Infos.Dtos
{
    /// <summary>
    /// Gives an alarm record its id and audit fields.
    /// </summary>
    [Serializable]
    public class CloseInfoDto<TKey> : FullAuditedEntityDto<TKey>
    {
    }
}
