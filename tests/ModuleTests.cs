/*
 * Checks the module's place in ABP's load order and the names of the two permission value
 * providers.
 */
using System.Linq;
using ValdeRa.ZalnoLor.Authorization.Permissions;
using Volo.Abp;
using Volo.Abp.Authorization;
using Xunit;

namespace ValdeRa.ZalnoLor.Authorization.Tests;

/// <summary>
/// The module as an ABP application loads it.
/// </summary>
public class ModuleTests
{
    [Fact]
    public void InitializesAfterAbpAuthorizationModule()
    {
        using var application = AbpApplicationFactory.Create<ZalnoLorAuthorizationModule>();
        application.Initialize();
        var types = application.Modules.Select(m => m.Type).ToList();
        // The range runs from 0 to one below the module's own index, so it passes only when ABP's
        // authorization module is loaded and comes earlier; a missing one gives -1 and fails.
        Assert.InRange(types.IndexOf(typeof(AbpAuthorizationModule)), 0, types.IndexOf(typeof(ZalnoLorAuthorizationModule)) - 1);
    }

    [Fact]
    public void ProviderNamesAreRoleAndUser()
    {
        Assert.Equal(("R", "U"), (RolePermissionValueProvider.ProviderName, UserPermissionValueProvider.ProviderName));
    }
}
