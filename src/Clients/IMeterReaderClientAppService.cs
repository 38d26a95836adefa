using System;
using System.Threading.Tasks;
using Zalvotia.Ics.MeterReader.Clients.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.MeterReader.Clients;

// 继承 ICrudAppService
public interface IMeterReaderClientAppService :
    ICrudAppService<MeterReaderClientDto, Guid, MeterReaderClientGetListInput, CreateMeterReaderClientDto, UpdateMeterReaderClientDto>
{
    /// <summary>
    /// 获取所有客户
    /// </summary>
    /// <returns>The list</returns>
    Task<ListResultDto<MeterReaderClientDto>> GetAllListAsync();
}
