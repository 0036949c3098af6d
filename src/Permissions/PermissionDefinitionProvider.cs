using System.Diagnostics.CodeAnalysis;

namespace ValdeRa.ZalnoLor.Authorization.Permissions;

/// <summary>
/// Base class to define permissions for an application/module.
/// Implement this class and register like below for a simple permission definition.
/// <code>
/// context.Services.Configure&lt;PermissionOptions&gt;(options =>
/// {
///     options.DefinitionProviders.Add&lt;YourPermissionDefinitionProvider&gt;();
/// });
/// </code>
/// Also, you can inject <see cref="IPermissionDefinitionManager"/> and get <see cref="PermissionDefinition"/>s.
/// </summary>
[SuppressMessage("Design", "CA1063:Implement IDisposable Correctly", Justification = "v10 compatible: Abp.Authorization.PermissionDefinitionProvider doesn't implement IDisposable")]
[SuppressMessage("Design", "CA1816:Dispose methods should call SuppressFinalize", Justification = "v10 compatible: Abp.Authorization.PermissionDefinitionProvider doesn't implement IDisposable")]
public abstract class PermissionDefinitionProvider : Volo.Abp.Authorization.Permissions.PermissionDefinitionProvider
{
    /// <summary>
    /// Sealed so subclasses cannot bypass the adapter; ABP calls this, and it forwards to the
    /// module-facing overload through a wrapped context.
    /// </summary>
    public sealed override void Define(Volo.Abp.Authorization.Permissions.IPermissionDefinitionContext context)
    {
        Define(new PermissionDefinitionContextAdapter(context));
    }

    /// <summary>
    /// Implementations add groups and permissions through the simplified context rather than the
    /// ABP one.
    /// </summary>
    public abstract void Define(IPermissionDefinitionContext context);
}
