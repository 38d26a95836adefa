/*
 * Does the host's part: starts an ABP application on MeterReaderApplicationContractsModule with the
 * command-line arguments as configuration, then prints each MeterReader feature with its value and
 * each MeterReader permission, children under their parent, as enabled or disabled.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Features;
using Volo.Abp.SimpleStateChecking;
using Zalvotia.Ics.MeterReader;
using Zalvotia.Ics.MeterReader.Features;
using Zalvotia.Ics.MeterReader.Permissions;

using var application = await AbpApplicationFactory.CreateAsync<MeterReaderApplicationContractsModule>(
    options => options.Configuration.CommandLineArgs = args);
await application.InitializeAsync();
var services = application.ServiceProvider;

var featureChecker = services.GetRequiredService<IFeatureChecker>();
var features = services.GetRequiredService<FeatureDefinitionManager>().Groups.Find(group => group.Name == MeterReaderFeatures.GroupName);
foreach (var feature in features.Features)
{
    Console.WriteLine($"{feature.Name}: {await featureChecker.IsEnabledAsync(feature.Name)}");
}

var stateCheckerManager = services.GetRequiredService<ISimpleStateCheckerManager<PermissionDefinition>>();
async Task PrintAsync(PermissionDefinition permission, string indent)
{
    var state = await stateCheckerManager.IsEnabledAsync(permission) ? "enabled" : "disabled";
    Console.WriteLine($"{indent}{permission.Name}: {state}");
    foreach (var child in permission.Children)
    {
        await PrintAsync(child, indent + "  ");
    }
}

foreach (var permission in services.GetRequiredService<PermissionDefinitionManager>().GetGroup(MeterReaderPermissions.GroupName).Permissions)
{
    await PrintAsync(permission, "");
}

await application.ShutdownAsync();
