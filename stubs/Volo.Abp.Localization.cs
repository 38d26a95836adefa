/*
 * Stand-in for the ABP package Volo.Abp.Localization, which NuGet here does not serve: a display
 * name is kept as its key and resource type, not translated.
 */
using System;

namespace Volo.Abp.Localization;

public class LocalizableString
{
    private LocalizableString(Type resourceType, string name)
    {
        ResourceType = resourceType;
        Name = name;
    }

    public Type ResourceType { get; }

    public string Name { get; }

    public static LocalizableString Create<TResource>(string name)
    {
        return new LocalizableString(typeof(TResource), name);
    }
}
