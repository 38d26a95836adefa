/*
 * The module of the shared domain layer (constants, localization) that the contracts module
 * depends on.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.MeterReader;

public class MeterReaderDomainSharedModule : AbpModule
{

}
