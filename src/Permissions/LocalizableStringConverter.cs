using System;
using Volo.Abp.Localization;

namespace ValdeRa.ZalnoLor.Authorization.Permissions;

/// <summary>
/// Conversion order matters: null passes through, existing ABP strings are kept, plain strings
/// become fixed text, and any other type must expose a parameterless ToVolo returning an ABP
/// string.
/// </summary>
internal static class LocalizableStringConverter
{
    public static ILocalizableString? ToVolo(object? displayName)
    {
        if (displayName == null)
        {
            return null;
        }

        if (displayName is ILocalizableString volo)
        {
            return volo;
        }

        if (displayName is string str)
        {
            return new FixedLocalizableString(str);
        }

        // Let the runtime provide the most accurate conversion while avoiding a
        // compile-time dependency on the concrete Localizable string type.
        var methodInfo = displayName.GetType().GetMethod("ToVolo", Type.EmptyTypes);
        if (methodInfo?.Invoke(displayName, null) is ILocalizableString localizable)
        {
            return localizable;
        }

        // Reached for types without a usable ToVolo, or whose ToVolo returns something other than
        // an ILocalizableString.
        throw new ArgumentException($"Unsupported localizable string type: {displayName.GetType().FullName}", nameof(displayName));
    }
}
