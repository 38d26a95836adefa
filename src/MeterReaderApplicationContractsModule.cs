/*
 * Declares the ABP modules this contracts module depends on, so they are initialized before it.
 * The class body is empty and configures nothing itself.
 */
using Zalvotia.Ics.AlarmClose;
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;
using Volo.Abp.Features;

namespace Zalvotia.Ics.MeterReader;

[DependsOn(
    typeof(MeterReaderDomainSharedModule),
    typeof(AbpDddApplicationContractsModule),
    typeof(AbpAuthorizationModule),
    typeof(AbpFeaturesModule),
    typeof(AlarmCloseApplicationContractsModule)
)]
public class MeterReaderApplicationContractsModule : AbpModule
{

}
