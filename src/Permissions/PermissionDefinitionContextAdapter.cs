namespace ValdeRa.ZalnoLor.Authorization.Permissions;

/// <summary>
/// Hands what is added through this project's context on to ABP's, with display names converted.
/// </summary>
internal class PermissionDefinitionContextAdapter(Volo.Abp.Authorization.Permissions.IPermissionDefinitionContext context) : IPermissionDefinitionContext
{
    public PermissionGroupDefinition AddGroup(string name, object? displayName = null)
    {
        return context.AddGroup(name, LocalizableStringConverter.ToVolo(displayName));
    }

    public PermissionGroupDefinition? GetGroupOrNull(string name)
    {
        return context.GetGroupOrNull(name);
    }
}
