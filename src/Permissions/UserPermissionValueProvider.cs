namespace ValdeRa.ZalnoLor.Authorization.Permissions;

/// <summary>
/// Short code identifying user-granted permission values.
/// </summary>
public static class UserPermissionValueProvider
{
    /// <summary>
    /// Provider name
    /// </summary>
    public const string ProviderName = "U";
}
