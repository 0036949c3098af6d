/*
 * Runs a provider against ABP's own context and checks how display names arrive. Null stays null,
 * ABP strings pass through unchanged, and text becomes a fixed string. An object with a ToVolo
 * method gives that method's result, and anything else is refused.
 */
using System;
using ValdeRa.ZalnoLor.Authorization.Permissions;
using Volo.Abp.Localization;
using Xunit;
using AbpContext = Volo.Abp.Authorization.Permissions.PermissionDefinitionContext;

namespace ValdeRa.ZalnoLor.Authorization.Tests;

/// <summary>
/// Groups defined by a provider, as ABP calls it.
/// </summary>
public class PermissionDefinitionProviderTests
{
    [Fact]
    public void GroupsReachAbpWithDisplayNamesConverted()
    {
        var kept = new FixedLocalizableString("Kept");
        var context = Define(c =>
        {
            c.AddGroup("None");
            c.AddGroup("Abp", kept);
            // The group returned when it is added must be the same instance that a later lookup by
            // name finds.
            Assert.Same(c.AddGroup("Text", "Plain"), c.GetGroupOrNull("Text"));
            c.AddGroup("Custom", new Convertible());
            Assert.Null(c.GetGroupOrNull("Missing"));
        });
        Assert.Null(context.GetGroupOrNull("None")!.DisplayName);
        Assert.Same(kept, context.GetGroupOrNull("Abp")!.DisplayName);
        Assert.Equal("Plain", Assert.IsType<FixedLocalizableString>(context.GetGroupOrNull("Text")!.DisplayName).Value);
        Assert.Same(Convertible.Result, context.GetGroupOrNull("Custom")!.DisplayName);
    }

    [Fact]
    public void UnconvertibleDisplayNameIsRefused()
    {
        // An int is not text, not an ABP string and has no ToVolo method, so AddGroup throws
        // ArgumentException.
        Assert.Throws<ArgumentException>(() => Define(c => c.AddGroup("Number", 42)));
    }

    private static AbpContext Define(Action<IPermissionDefinitionContext> define)
    {
        var context = new AbpContext();
        // The provider is handed ABP's context, while the callback receives this project's
        // interface, so every AddGroup in these tests goes through display-name conversion.
        new Provider(define).Define(context);
        return context;
    }

    private class Provider(Action<IPermissionDefinitionContext> define) : PermissionDefinitionProvider
    {
        public override void Define(IPermissionDefinitionContext context)
        {
            define(context);
        }
    }

    /// <summary>
    /// This type is not an ILocalizableString; only its public ToVolo method links it to ABP, and
    /// the test expects Result back as the same instance.
    /// </summary>
    private class Convertible
    {
        public static readonly ILocalizableString Result = new FixedLocalizableString("Converted");

        public ILocalizableString ToVolo()
        {
            return Result;
        }
    }
}
