/*
 * Starts the module's application through StartAsync and checks what its definition providers
 * registered and how the configuration decides which permissions are enabled. One test checks the
 * single feature group and its defaults, one checks the permission tree, and a theory checks
 * enabled permissions for several feature settings. Each test builds its own application from its
 * own arguments, so no state is shared between them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Features;
using Volo.Abp.SimpleStateChecking;
using Xunit;

namespace Zalvotia.Ics.MeterReader.Tests;

/// <summary>
/// Starts an ABP application on the module, as its host does, with the arguments as configuration.
/// </summary>
public class ModuleApplicationTests
{
    /// <summary>
    /// The arguments go in as command-line configuration, so
    /// "--Features:Ics.MeterReader.EnableModule=true" becomes the key
    /// "Features:Ics.MeterReader.EnableModule", which FeatureChecker reads. The caller owns the
    /// returned application and must dispose of it, as each test does with using var.
    /// </summary>
    private static async Task<IAbpApplicationWithInternalServiceProvider> StartAsync(params string[] args)
    {
        var application = await AbpApplicationFactory.CreateAsync<MeterReaderApplicationContractsModule>(
            options => options.Configuration.CommandLineArgs = args);
        await application.InitializeAsync();
        return application;
    }

    [Fact]
    public async Task Defines_the_feature_group_once_with_both_features_off()
    {
        using var application = await StartAsync();

        // Assert.Single fails if the group was added twice or any other feature group appears. The
        // default values print as "False", which FeatureChecker counts as off unless the
        // configuration overrides them.
        var group = Assert.Single(application.ServiceProvider.GetRequiredService<FeatureDefinitionManager>().Groups);
        Assert.Equal("Ics.MeterReader", group.Name);
        Assert.Equal(new[]
        {
            "Ics.MeterReader.EnableModule False Feature:EnableModule",
            "Ics.MeterReader.EnableSuperRecord False Feature:EnableSuperRecord"
        }, group.Features.Select(feature => $"{feature.Name} {feature.DefaultValue} {feature.DisplayName.Name}"));
    }

    [Fact]
    public async Task Defines_the_permission_tree()
    {
        using var application = await StartAsync();

        var group = Assert.Single(application.ServiceProvider.GetRequiredService<PermissionDefinitionManager>().Groups);
        Assert.Equal("MeterReader", group.Name);
        // Each line is a top-level permission and its children in definition order. For example,
        // "MeterReader.MeterReaderClient.Create" loses the parent's 29 characters plus the dot and
        // prints as "Create". The slice assumes each child name starts with its parent's name and
        // one separator; a shorter child name would throw.
        Assert.Equal(new[]
        {
            "MeterReader.MeterReaderClient: Create Update Delete",
            "MeterReader.MeterReaderRecord:",
            "MeterReader.MeterReaderSuperRecord: Create Update Delete",
            "MeterReader.MeterReaderPlan: Create Update Delete",
            "MeterReader.MeterReaderAlarmRecord: Close"
        }, group.Permissions.Select(permission =>
            permission.Name + ":" + string.Concat(permission.Children.Select(child => " " + child.Name[(permission.Name.Length + 1)..]))));
    }

    /// <summary>
    /// The first two cases show that EnableSuperRecord alone enables nothing. The third shows that
    /// EnableModule alone enables every area except MeterReaderSuperRecord. The last uses "TRUE"
    /// and "True" to show that the value is compared without regard to letter case.
    /// </summary>
    [Theory]
    [InlineData(new string[0], "")]
    [InlineData(new[] { "--Features:Ics.MeterReader.EnableSuperRecord=true" }, "")]
    [InlineData(new[] { "--Features:Ics.MeterReader.EnableModule=true" },
        "MeterReaderClient MeterReaderRecord MeterReaderPlan MeterReaderAlarmRecord")]
    [InlineData(new[] { "--Features:Ics.MeterReader.EnableModule=TRUE", "--Features:Ics.MeterReader.EnableSuperRecord=True" },
        "MeterReaderClient MeterReaderRecord MeterReaderSuperRecord MeterReaderPlan MeterReaderAlarmRecord")]
    public async Task Enables_a_permission_only_when_its_features_are_on(string[] args, string enabledAreas)
    {
        using var application = await StartAsync(args);
        var services = application.ServiceProvider;
        var stateCheckerManager = services.GetRequiredService<ISimpleStateCheckerManager<PermissionDefinition>>();
        // The flattened list puts each parent before its children, depth first, so the enabled
        // list built from it keeps that same order.
        var permissions = services.GetRequiredService<PermissionDefinitionManager>().GetGroup("MeterReader").GetPermissionsWithChildren();

        var enabled = new List<string>();
        foreach (var permission in permissions)
        {
            if (await stateCheckerManager.IsEnabledAsync(permission))
            {
                enabled.Add(permission.Name);
            }
        }

        // A name's area is its second dot-separated part, so
        // "MeterReader.MeterReaderClient.Create" falls under "MeterReaderClient" and a child is
        // expected exactly when its parent's area is listed. An empty enabledAreas splits to a
        // single empty string, which matches no name.
        var expected = permissions.Select(permission => permission.Name)
            .Where(name => enabledAreas.Split(' ').Contains(name.Split('.')[1]));
        // Assert.Equal compares the two sequences in order. Both come from the same flattened
        // list, so they differ only in which names are present.
        Assert.Equal(expected, enabled);
    }
}
