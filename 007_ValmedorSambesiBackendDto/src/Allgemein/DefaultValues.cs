/*
 * Central numeric and date limits, kept as const where possible so they can be used as attribute
 * arguments such as the Range bounds on MesswertBetriebsbuchDto. The digit-named limits are the
 * largest values with that many integer digits and, where named, fraction digits. For example,
 * five and two give 99_999.99.
 */
using Valmedor.SambesiBackend.Dto.Lokalisierung;

namespace Valmedor.SambesiBackend.Dto.Allgemein;

public static class DefaultValues
{
    public const double MaxDecimalValue = 1e+10;
    public const double MaxDatabaseDecimalValue = 1e+15;
    /// <summary>
    /// Equals int.MaxValue, and the double below holds the same number for double-typed bounds.
    /// </summary>
    public const int MaxIntValue = 2_147_483_647;
    public const double MaxIntValueAsDouble = 2_147_483_647;
    public const int MaxValueVierStellen = 9999;
    public const int MaxValueFuenfStellen = 99_999;
    public const int MaxValueSechsStellen = 999_999;
    public const int MaxValueAchtStellen = 99_999_999;
    public const int MaxValueNeunStellen = 999_999_999;
    public const double MaxDecimalZehnStellenZweiNachkommastellen = 9_999_999_999.99;
    public const double MaxDecimalNeunStellenZweiNachkommastellen = 999_999_999.99;
    public const double MaxDecimalFuenfStellenZweiNachkommastellen = 99_999.99;
    public const double MaxDecimalAchtStellenSechsNachkommastellen = 99_999_999.999_999;
    public const double MinDecimalAchtStellenSechsNachkommastellen = -99_999_999.999_999;
    public const double MaxDecimalAchtStellenZweiNachkommastellen = 99_999_999.99;
    public const double MinDecimalAchtStellenZweiNachkommastellen = -99_999_999.99;  
    public const string MinDateTimeValueVmIndex = "1900-01-01";
    public const string MinDateTimeValue = "1921-01-01";
    public const string MaxDateTimeValue = "9999-12-31";
    /// <summary>
    /// Parsed once when the class is first used; DateTime.Parse gives Kind Unspecified for this
    /// date-only string.
    /// </summary>
    public static readonly DateTime MinDateTime = DateTime.Parse(MinDateTimeValue);
}
