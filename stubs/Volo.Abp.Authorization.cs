/*
 * Stand-in for the ABP package Volo.Abp.Authorization, which NuGet here does not serve. Every
 * PermissionDefinitionProvider of a loaded module is registered by the module system, and
 * PermissionDefinitionManager runs Define of all of them, then PostDefine of all of them, once.
 */
using System.Collections.Generic;
using System.Linq;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.SimpleStateChecking;

namespace Volo.Abp.Authorization
{
    public class AbpAuthorizationModule : AbpModule
    {
    }
}

namespace Volo.Abp.Authorization.Permissions
{
    [ExposeServices(typeof(PermissionDefinitionProvider))]
    public abstract class PermissionDefinitionProvider : ITransientDependency
    {
        public abstract void Define(IPermissionDefinitionContext context);

        public virtual void PostDefine(IPermissionDefinitionContext context)
        {
        }
    }

    public interface IPermissionDefinitionContext
    {
        PermissionGroupDefinition AddGroup(string name, LocalizableString displayName = null);

        PermissionGroupDefinition GetGroup(string name);
    }

    public class PermissionGroupDefinition
    {
        public PermissionGroupDefinition(string name, LocalizableString displayName)
        {
            Name = name;
            DisplayName = displayName;
        }

        public string Name { get; }

        public LocalizableString DisplayName { get; }

        public List<PermissionDefinition> Permissions { get; } = new();

        public PermissionDefinition AddPermission(string name, LocalizableString displayName = null)
        {
            var permission = new PermissionDefinition(name, displayName);
            Permissions.Add(permission);
            return permission;
        }

        public List<PermissionDefinition> GetPermissionsWithChildren()
        {
            return Permissions.SelectMany(permission => permission.WithChildren()).ToList();
        }
    }

    public class PermissionDefinition : IHasSimpleStateCheckers<PermissionDefinition>
    {
        public PermissionDefinition(string name, LocalizableString displayName)
        {
            Name = name;
            DisplayName = displayName;
        }

        public string Name { get; }

        public LocalizableString DisplayName { get; }

        public List<PermissionDefinition> Children { get; } = new();

        public List<ISimpleStateChecker<PermissionDefinition>> StateCheckers { get; } = new();

        public PermissionDefinition AddChild(string name, LocalizableString displayName = null)
        {
            // The child gets no link back to its parent here, unlike ABP, where AddChild sets the
            // child's Parent to this permission.
            var child = new PermissionDefinition(name, displayName);
            Children.Add(child);
            return child;
        }

        internal IEnumerable<PermissionDefinition> WithChildren()
        {
            return Children.SelectMany(child => child.WithChildren()).Prepend(this);
        }
    }

    public class PermissionDefinitionManager : IPermissionDefinitionContext, ISingletonDependency
    {
        public PermissionDefinitionManager(IEnumerable<PermissionDefinitionProvider> providers)
        {
            var all = providers.ToList();
            all.ForEach(provider => provider.Define(this));
            all.ForEach(provider => provider.PostDefine(this));
        }

        public List<PermissionGroupDefinition> Groups { get; } = new();

        /// <summary>
        /// A group name that is already present is added again in this stub, whereas ABP throws an
        /// AbpException for a duplicate permission group name.
        /// </summary>
        public PermissionGroupDefinition AddGroup(string name, LocalizableString displayName = null)
        {
            var group = new PermissionGroupDefinition(name, displayName);
            Groups.Add(group);
            return group;
        }

        public PermissionGroupDefinition GetGroup(string name)
        {
            return Groups.First(group => group.Name == name);
        }
    }
}
