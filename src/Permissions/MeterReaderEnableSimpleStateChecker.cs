/*
 * Reports a permission as enabled only when one feature is on. Each check resolves IFeatureChecker
 * from the context's service provider and returns its result for the feature name fixed in the
 * constructor. Because that name is its only state, one instance can serve many permissions.
 */
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Features;
using Volo.Abp.SimpleStateChecking;

namespace Zalvotia.Ics.MeterReader.Permissions;

public class MeterReaderEnableSimpleStateChecker : ISimpleStateChecker<PermissionDefinition>
{ 
    private readonly string _featureName;
    public MeterReaderEnableSimpleStateChecker(string featureName)
    {
        _featureName = featureName;
    }
    
    public async Task<bool> IsEnabledAsync(SimpleStateCheckerContext<PermissionDefinition> context)
    {
        var featureChecker = context.ServiceProvider.GetRequiredService<IFeatureChecker>();

        return await featureChecker.IsEnabledAsync(_featureName);
    }
}
