using System;

namespace Valmedor.SambesiBackend.Shared.Util;

public static class EnumExtensions
{
    /// <summary>
    /// Gibt den Key der Resource des Enum-Wertes in Deutsch zurück.
    /// Dabei wird der Typname des Enums dem Namen des Enum-Wertes vorangestellt.
    /// Gibt null zurück, wenn der Wert null ist.
    /// </summary>
    public static string? ToResourceKey<TEnum>(this TEnum? enumValue) where TEnum : struct, Enum
    {
        // A null value gives null without calling the non-nullable overload.
        return enumValue.HasValue ? ToResourceKey(enumValue.GetValueOrDefault()) : null;
    }

    /// <summary>
    /// Gibt den Key der Resource des Enum-Wertes in Deutsch zurück.
    /// Dabei wird der Typname des Enums dem Namen des Enum-Wertes vorangestellt.
    /// </summary>
    public static string? ToResourceKey<TEnum>(this TEnum enumValue) where TEnum : Enum
    {
        // Values outside the defined members give null, including undefined flag combinations.
        // Example: for an enum Farbe, the value Rot gives "FarbeRot".
        return Enum.IsDefined(enumValue.GetType(), enumValue) ? $"{typeof(TEnum).Name}{enumValue}" : null;
    }
}
