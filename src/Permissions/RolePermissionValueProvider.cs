namespace ValdeRa.ZalnoLor.Authorization.Permissions;

/// <summary>
/// Short code identifying role-granted permission values.
/// </summary>
public static class RolePermissionValueProvider
{
    /// <summary>
    /// Provider name
    /// </summary>
    public const string ProviderName = "R";

    
}
