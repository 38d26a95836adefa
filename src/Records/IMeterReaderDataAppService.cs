/*
 * Declares the device-facing calls, each keyed by device number: one returns client settings, and
 * two store a reading and return its record.
 */
using Zalvotia.Ics.MeterReader.Clients.Dtos;
using Zalvotia.Ics.MeterReader.Records.Dtos;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.MeterReader.Records;

public interface IMeterReaderDataAppService : IApplicationService
{
    Task<MeterReaderClientDto> GetClientAsync(string deviceNo);
    /// <summary>
    /// The battery level is a byte, so it holds values from 0 to 255.
    /// </summary>
    Task<MeterReaderRecordDto> UploadImageAsync(string deviceNo, byte batteryLevel, byte[] imageData);
    Task<MeterReaderRecordDto> UploadAsync(string deviceNo, byte batteryLevel, double value);
}
