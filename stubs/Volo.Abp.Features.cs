/*
 * Stand-in for the ABP package Volo.Abp.Features, which NuGet here does not serve. Every
 * FeatureDefinitionProvider of a loaded module is registered by the module system and run once by
 * FeatureDefinitionManager. FeatureChecker takes a feature's value from the configuration key
 * "Features:<feature name>", else from its default value; "true" in any letter case is on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation.StringValues;

namespace Volo.Abp.Features;

public class AbpFeaturesModule : AbpModule
{
}

[ExposeServices(typeof(FeatureDefinitionProvider))]
public abstract class FeatureDefinitionProvider : ITransientDependency
{
    public abstract void Define(IFeatureDefinitionContext context);
}

public interface IFeatureDefinitionContext
{
    FeatureGroupDefinition AddGroup(string name, LocalizableString displayName = null);
}

public class FeatureGroupDefinition
{
    public FeatureGroupDefinition(string name, LocalizableString displayName)
    {
        Name = name;
        DisplayName = displayName;
    }

    public string Name { get; }

    public LocalizableString DisplayName { get; }

    public List<FeatureDefinition> Features { get; } = new();

    public FeatureDefinition AddFeature(string name, string defaultValue = null, LocalizableString displayName = null,
        LocalizableString description = null, ToggleStringValueType valueType = null, bool isVisibleToClients = true,
        bool isAvailableToHost = true)
    {
        // Only the name, default value and display name are kept. ABP also stores the description,
        // value type, client visibility and host availability, which this stub ignores.
        var feature = new FeatureDefinition(name, defaultValue, displayName);
        Features.Add(feature);
        return feature;
    }
}

public class FeatureDefinition
{
    public FeatureDefinition(string name, string defaultValue, LocalizableString displayName)
    {
        Name = name;
        DefaultValue = defaultValue;
        DisplayName = displayName;
    }

    public string Name { get; }

    public string DefaultValue { get; }

    public LocalizableString DisplayName { get; }
}

public class FeatureDefinitionManager : IFeatureDefinitionContext, ISingletonDependency
{
    public FeatureDefinitionManager(IEnumerable<FeatureDefinitionProvider> providers)
    {
        foreach (var provider in providers)
        {
            provider.Define(this);
        }
    }

    public List<FeatureGroupDefinition> Groups { get; } = new();

    public FeatureGroupDefinition AddGroup(string name, LocalizableString displayName = null)
    {
        var group = new FeatureGroupDefinition(name, displayName);
        Groups.Add(group);
        return group;
    }

    public FeatureDefinition Get(string name)
    {
        return Groups.SelectMany(group => group.Features).First(feature => feature.Name == name);
    }
}

public interface IFeatureChecker
{
    Task<bool> IsEnabledAsync(string name);
}

public class FeatureChecker : IFeatureChecker, ITransientDependency
{
    private readonly IConfiguration _configuration;
    private readonly FeatureDefinitionManager _featureDefinitionManager;

    public FeatureChecker(IConfiguration configuration, FeatureDefinitionManager featureDefinitionManager)
    {
        _configuration = configuration;
        _featureDefinitionManager = featureDefinitionManager;
    }

    public Task<bool> IsEnabledAsync(string name)
    {
        // ABP asks its feature value providers for the value, not the configuration. ABP also
        // throws an AbpException for a value that is not a boolean, whereas here any value other
        // than "true" counts as off.
        var value = _configuration["Features:" + name] ?? _featureDefinitionManager.Get(name).DefaultValue;
        return Task.FromResult(string.Equals(value, "true", StringComparison.OrdinalIgnoreCase));
    }
}
