// Stand-in for ABP's Volo.Abp.Authorization and localization packages, which are not served here:
// only the members this project calls, written from its callers.
using System.Collections.Generic;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace Volo.Abp.Authorization
{
    /// <summary>
    /// ABP's authorization module.
    /// </summary>
    public class AbpAuthorizationModule : AbpModule
    {
    }
}

namespace Volo.Abp.Authorization.Permissions
{
    /// <summary>
    /// Base class of ABP's permission definition providers.
    /// </summary>
    public abstract class PermissionDefinitionProvider
    {
        public abstract void Define(IPermissionDefinitionContext context);
    }

    /// <summary>
    /// ABP's context that providers add groups to.
    /// </summary>
    public interface IPermissionDefinitionContext
    {
        PermissionGroupDefinition AddGroup(string name, ILocalizableString? displayName = null);

        PermissionGroupDefinition? GetGroupOrNull(string name);
    }

    /// <summary>
    /// A named group of permissions.
    /// </summary>
    public class PermissionGroupDefinition(string name, ILocalizableString? displayName)
    {
        public string Name { get; } = name;

        public ILocalizableString? DisplayName { get; } = displayName;
    }

    /// <summary>
    /// The context ABP hands to providers, keeping the groups by name.
    /// </summary>
    public class PermissionDefinitionContext : IPermissionDefinitionContext
    {
        public Dictionary<string, PermissionGroupDefinition> Groups { get; } = new();

        public PermissionGroupDefinition AddGroup(string name, ILocalizableString? displayName = null)
        {
            var group = new PermissionGroupDefinition(name, displayName);
            Groups.Add(name, group);
            return group;
        }

        public PermissionGroupDefinition? GetGroupOrNull(string name)
        {
            return Groups.GetValueOrDefault(name);
        }
    }
}

namespace Volo.Abp.Localization
{
    /// <summary>
    /// A string that can be localized.
    /// </summary>
    public interface ILocalizableString
    {
    }

    /// <summary>
    /// A localizable string whose text is fixed.
    /// </summary>
    public class FixedLocalizableString(string value) : ILocalizableString
    {
        public string Value { get; } = value;
    }
}
