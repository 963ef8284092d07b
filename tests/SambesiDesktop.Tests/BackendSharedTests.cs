/*
 * Checks the shared backend contract one rule at a time. Validation attributes on DTOs report
 * resource keys instead of texts, and the DataAnnotations validator names the members that fail.
 * The entity result gives out its entity only when it is valid, and small helpers format user
 * names, build enum resource keys and cut or default times. Each test builds its inputs inline and
 * calls the code directly, and no state is shared between tests.
 */
using System.ComponentModel.DataAnnotations;
using Valmedor.SambesiBackend.Domain.Enums.PistenRettungsdienst;
using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Durchfuehren;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Planen;
using Valmedor.SambesiBackend.Dto.Lokalisierung;
using Valmedor.SambesiBackend.Dto.Verwaltung.Anlagenverwaltung;
using Valmedor.SambesiBackend.Shared.Util;
using Valmedor.SambesiBackend.Shared.Validation;
using Xunit;

namespace SambesiDesktop.Tests;

/// <summary>
/// Rules of the backend contract parts 007 and 008: DTO validation with localized messages, the
/// validation result, user name formatting, enum resource keys and time helpers.
/// </summary>
public class BackendSharedTests
{
    [Fact]
    public void ValidEnum_OnDto_ReportsLocalizedErrorForTypeNotAllowed()
    {
        // Setting Anlage in the initializer is enough to raise an error, so the DTO validates when
        // the property is set and needs no separate validate call.
        var dto = new AnlageKnotenDto { AnlageKnotenTypId = EAnlagenKnotenTyp.Anlage };

        Assert.True(dto.HasErrors);
        // The error text is the resource key itself, so the localized text has to be looked up
        // from that key. GetErrors returns a non-generic IEnumerable, which is why Cast is needed
        // before the comparison.
        Assert.Equal(new[] { "NurAnlageteilKomponentengruppeKomponenteErlaubt" }, dto.GetErrors(nameof(AnlageKnotenDto.AnlageKnotenTypId)).Cast<string>());

        // Komponente is an allowed type, and assigning it clears the error that the earlier value
        // raised.
        dto.AnlageKnotenTypId = EAnlagenKnotenTyp.Komponente;

        Assert.False(dto.HasErrors);
    }

    [Fact]
    public void ValidEnum_RejectsUndefinedValue_AndAttributeRejectsUndefinedLegalValue()
    {
        // 99 is not a defined member of the enum, and the DTO counts such a value as an error as
        // well.
        var dto = new AnlageKnotenDto { AnlageKnotenTypId = (EAnlagenKnotenTyp)99 };

        Assert.True(dto.HasErrors);
        // An undefined value given as an allowed value fails when the attribute is constructed,
        // not later during validation.
        Assert.Throws<ArgumentException>(() => new ValidEnumAttribute("FeldXUngueltig", (EAnlagenKnotenTyp)99));
    }

    [Fact]
    public void RevisionsChecklisteMin_WithoutDates_IsRejected()
    {
        var dto = new RevisionsChecklisteMinDto { Bezeichnung = "Revision 2025" };
        var results = new List<System.ComponentModel.DataAnnotations.ValidationResult>();

        // The final true makes the validator check the attributes of every property instead of
        // only Required, so the date rules run.
        Assert.False(Validator.TryValidateObject(dto, new ValidationContext(dto), results, true));
        // There is one result per missing date, and BeginntAm comes before FaelligAm.
        Assert.Equal(new[] { nameof(dto.BeginntAm), nameof(dto.FaelligAm) }, results.SelectMany(r => r.MemberNames));

        dto.BeginntAm = new DateTime(2025, 5, 1);
        dto.FaelligAm = new DateTime(2025, 6, 30);

        // The results list still holds the two earlier entries, but the return value reflects only
        // this call, in which both dates are set.
        Assert.True(Validator.TryValidateObject(dto, new ValidationContext(dto), results, true));
    }

    [Fact]
    public void AufgabeDurchfuehren_WithoutAusgefuehrtAm_IsRejected()
    {
        var dto = new AufgabeDurchfuehrenDto { AusgefuehrtDurch = "Muster" };
        var results = new List<System.ComponentModel.DataAnnotations.ValidationResult>();

        Assert.False(Validator.TryValidateObject(dto, new ValidationContext(dto), results, true));
        // The message is the name of the localization property, so the UI resolves the text by
        // that key.
        Assert.Equal(new[] { nameof(LokalisierungDto.AusgefuehrtAmRequired) }, results.Select(r => r.ErrorMessage));
        Assert.Equal(new[] { nameof(dto.AusgefuehrtAm) }, results.SelectMany(r => r.MemberNames));
    }

    [Theory]
    [InlineData(DateTimeKind.Utc, true)]
    [InlineData(DateTimeKind.Local, false)]
    [InlineData(DateTimeKind.Unspecified, false)]
    public void KindUtc_AcceptsUtcOnly(DateTimeKind kind, bool expected)
    {
        var attribute = new KindUtcAttribute();

        var result = attribute.GetValidationResult(new DateTime(2024, 3, 15, 8, 0, 0, kind), new ValidationContext(new object()));

        // A valid value gives ValidationResult.Success, which is compared by reference.
        Assert.Equal(expected, result == System.ComponentModel.DataAnnotations.ValidationResult.Success);
        if (!expected)
        {
            // Local and Unspecified both fail with the same key, so only Utc passes.
            Assert.Equal("DateTimeKindOnlyUtcAllowed", result!.ErrorMessage);
        }
    }

    [Fact]
    public void KindUtc_AcceptsNull_RejectsOtherTypes()
    {
        var attribute = new KindUtcAttribute();

        Assert.True(attribute.IsValid(null));
        // A value that is not a DateTime throws instead of being reported as invalid, so the
        // attribute fits only DateTime members, and a null value passes.
        Assert.Throws<ArgumentException>(() => attribute.IsValid("2024-03-15"));
    }

    [Fact]
    public void EntityValidationResult_HidesEntityUnlessValid()
    {
        var valid = new EntityValidationResult<string>("Anlage");
        // This ValidationResult is the backend's own type, not the DataAnnotations one used in the
        // tests above.
        var invalid = new EntityValidationResult<string>("Anlage", new Valmedor.SambesiBackend.Shared.Validation.ValidationResult("Bezeichnung fehlt"));

        Assert.Equal("Anlage", valid.Entity);
        Assert.False(invalid.IsValid);
        // Entity is null while the result is invalid, so callers have to check IsValid before they
        // use it. A null entity is rejected when the result is constructed.
        Assert.Null(invalid.Entity);
        Assert.Throws<ArgumentException>(() => new EntityValidationResult<string>((string)null!));
    }

    [Theory]
    [InlineData("MM", "Muster", "Max", "MM (Muster Max)")]
    [InlineData("MM", "Muster", "", "MM (Muster)")]
    [InlineData("MM", "", "", "MM")]
    [InlineData("", "Muster", "Max", "(Muster Max)")]
    public void BenutzerHelper_KuerzelWithName(string kuerzel, string nachname, string vorname, string expected)
    {
        // Tracing the rows: the Kuerzel comes first, then "Nachname Vorname" in parentheses. Empty
        // names are dropped, so MM with only Muster gives "MM (Muster)". With an empty Kuerzel the
        // result starts at the parenthesis.
        Assert.Equal(expected, BenutzerHelper.GetKuerzelWithName(kuerzel, nachname, vorname));
    }

    [Fact]
    public void BenutzerHelper_NullKuerzelWithoutName_GivesEmpty()
    {
        // The two-argument call leaves out the Vorname, and a null Kuerzel and null Nachname give
        // an empty string instead of throwing.
        Assert.Equal(string.Empty, BenutzerHelper.GetKuerzelWithName(null!, null!));
    }

    [Fact]
    public void ToResourceKey_PrefixesTypeName_NullForUndefinedOrNull()
    {
        EPistenStatus? none = null;

        // The key is the enum type name followed by the member name: EPistenStatus plus
        // Geschlossen.
        Assert.Equal("EPistenStatusGeschlossen", EPistenStatus.Geschlossen.ToResourceKey());
        // 42 is not a defined member, so no key is built, and a null nullable enum also gives
        // null.
        Assert.Null(((EPistenStatus)42).ToResourceKey());
        Assert.Null(none.ToResourceKey());
    }

    [Fact]
    public void TimeOnlyExtensions_DropSeconds_NullIsMidnight()
    {
        // Both seconds and milliseconds are dropped: 14:37:52.500 becomes 14:37.
        Assert.Equal(new TimeOnly(14, 37), new TimeOnly(14, 37, 52, 500).WithoutSeconds());
        // A null DateTime becomes midnight, and a set value keeps its time of day including the
        // seconds, for example 08:15:30.
        Assert.Equal(new TimeOnly(0, 0), ((DateTime?)null).GetZeroOnDateTimeNull());
        Assert.Equal(new TimeOnly(8, 15, 30), ((DateTime?)new DateTime(2024, 3, 15, 8, 15, 30)).GetZeroOnDateTimeNull());
    }

    [Fact]
    public void EnumerableExtensions_GetIfSingle_And_FirstOrNull()
    {
        // GetIfSingle returns the element only when exactly one exists, so two elements and an
        // empty array both give null.
        Assert.Equal("a", new[] { "a" }.GetIfSingle());
        Assert.Null(new[] { "a", "b" }.GetIfSingle());
        Assert.Null(Array.Empty<string>().GetIfSingle());
        Assert.Null(Array.Empty<int>().FirstOrNull());
        // FirstOrNull returns a nullable, so a first element of 0 can be told apart from an empty
        // sequence.
        Assert.Equal(0, new[] { 0, 5 }.FirstOrNull());
    }
}
