/*
 * Starts an ABP application from the authorization module and prints each loaded module. It then
 * runs a provider over a fresh ABP permission context, turning each command-line argument into a
 * group, and prints each group's name and fixed display name.
 */
using System;
using ValdeRa.ZalnoLor.Authorization;
using ValdeRa.ZalnoLor.Authorization.Permissions;
using Volo.Abp;
using Volo.Abp.Localization;

using var application = AbpApplicationFactory.Create<ZalnoLorAuthorizationModule>();
application.Initialize();
foreach (var module in application.Modules)
{
    Console.WriteLine($"Module {module.Type.Name}");
}

// ABP's part: hand the provider its context.
var context = new Volo.Abp.Authorization.Permissions.PermissionDefinitionContext();
new ArgumentGroupsProvider(args).Define(context);
foreach (var group in context.Groups.Values)
{
    // A display name that is null, or that is not a fixed string, prints as "(none)".
    Console.WriteLine($"Group {group.Name}: {(group.DisplayName as FixedLocalizableString)?.Value ?? "(none)"}");
}

/// <summary>
/// Defines one group per argument, written Name or Name=Display name.
/// </summary>
internal class ArgumentGroupsProvider(string[] args) : PermissionDefinitionProvider
{
    public override void Define(IPermissionDefinitionContext context)
    {
        foreach (var arg in args)
        {
            // The split is at the first '=' only: "Admin=Staff=All" gives name "Admin" and display
            // "Staff=All", and "Admin" alone gives a null display name.
            var parts = arg.Split('=', 2);
            context.AddGroup(parts[0], parts.Length > 1 ? parts[1] : null);
        }
    }
}
