namespace ValdeRa.ZalnoLor.Authorization.Permissions;

/// <summary>
/// Used to add <see cref="PermissionDefinition"/>s to the <see cref="IPermissionDefinitionManager"/>.
/// </summary>
public interface IPermissionDefinitionContext
{
    /// <summary>
    /// displayName may be null, a string, an ABP localizable string, or a type convertible through
    /// LocalizableStringConverter.
    /// </summary>
    PermissionGroupDefinition AddGroup(
        string name,
        object? displayName = null);

    PermissionGroupDefinition? GetGroupOrNull(string name);
}
