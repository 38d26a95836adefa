/*
 * Create input that reuses every field of UpdateMeterReaderClientDto and adds none.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.MeterReader.Clients.Dtos;

[Serializable]
public class CreateMeterReaderClientDto : UpdateMeterReaderClientDto
{
}
