/*
 * Calls the extension methods and the comparer of backend enums directly and checks their answers
 * for chosen values, including values cast from plain numbers.
 */
using Valmedor.SambesiBackend.Domain.Enums.Ereignisse;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;
using Xunit;

namespace SambesiDesktop.Tests;

/// <summary>
/// Part 006's rules: which node types may nest under which, which roles an editor may change,
/// decimal places, limit-status order and the event types of the event list.
/// </summary>
public class DomainEnumTests
{
    [Theory]
    [InlineData(EAnlagenKnotenTyp.Root, new[] { EAnlagenKnotenTyp.Anlage })]
    [InlineData(EAnlagenKnotenTyp.Anlagenteil, new[] { EAnlagenKnotenTyp.Anlagenteil, EAnlagenKnotenTyp.Komponentengruppe, EAnlagenKnotenTyp.Komponente })]
    [InlineData(EAnlagenKnotenTyp.Komponentengruppe, new[] { EAnlagenKnotenTyp.Komponentengruppe, EAnlagenKnotenTyp.Komponente })]
    [InlineData(EAnlagenKnotenTyp.Komponente, new EAnlagenKnotenTyp[0])]
    public void AllowedChildTypes_FollowTheNestingRules(EAnlagenKnotenTyp parent, EAnlagenKnotenTyp[] expected)
    {
        // Both sides are sorted first, so only the set of allowed child types matters, not the
        // order in which the method returns them.
        Assert.Equal(expected.OrderBy(t => t), parent.GetAllowedAnlagenKnotenTypForChild().OrderBy(t => t));
    }

    [Theory]
    [InlineData(EAnlagenKnotenTyp.Root, false)]
    [InlineData(EAnlagenKnotenTyp.Anlage, false)]
    [InlineData(EAnlagenKnotenTyp.Anlagenteil, true)]
    [InlineData(EAnlagenKnotenTyp.Komponente, true)]
    public void HasParent_OnlyBelowAnlage(EAnlagenKnotenTyp typ, bool expected)
    {
        Assert.Equal(expected, typ.HasParent());
    }

    [Fact]
    public void UnknownNodeType_Throws()
    {
        // 99 is cast straight to the enum, and both methods must reject it with
        // ArgumentOutOfRangeException rather than fall back to a default answer.
        var unknown = (EAnlagenKnotenTyp)99;

        Assert.Throws<ArgumentOutOfRangeException>(() => unknown.GetAllowedAnlagenKnotenTypForChild());
        Assert.Throws<ArgumentOutOfRangeException>(() => unknown.HasParent());
    }

    /// <summary>
    /// Administrator needs canWriteAdminUsers; Webservice is refused without that right; Benutzer
    /// is allowed without it; and the cast value 0 is refused even with it.
    /// </summary>
    [Theory]
    [InlineData(EBenutzerRollenTyp.Administrator, false, false)]
    [InlineData(EBenutzerRollenTyp.Administrator, true, true)]
    [InlineData(EBenutzerRollenTyp.Webservice, false, false)]
    [InlineData(EBenutzerRollenTyp.Benutzer, false, true)]
    [InlineData((EBenutzerRollenTyp)0, true, false)]
    public void CanModifyBenutzerMitRolle_AdminRolesNeedTheRight(EBenutzerRollenTyp rolle, bool canWriteAdminUsers, bool expected)
    {
        Assert.Equal(expected, rolle.CanModifyBenutzerMitRolle(canWriteAdminUsers));
    }

    /// <summary>
    /// Standard maps to 3 places, and each numbered member maps to its own count, for example
    /// AnzahlNachkommastellen8 to 8.
    /// </summary>
    [Theory]
    [InlineData(EAnzahlNachkommastellenTyp.Standard, 3)]
    [InlineData(EAnzahlNachkommastellenTyp.AnzahlNachkommastellen2, 2)]
    [InlineData(EAnzahlNachkommastellenTyp.AnzahlNachkommastellen8, 8)]
    public void ToAnzahlNachkommastellen_StandardMeansThree(EAnzahlNachkommastellenTyp typ, int expected)
    {
        Assert.Equal(expected, typ.ToAnzahlNachkommastellen());
    }

    [Fact]
    public void GrenzwertStatusComparer_SortsByListNotByNumber()
    {
        // The input lists the first and last expected elements in swapped places, so the sort has
        // to move them.
        var sorted = new[]
        {
            EGrenzwertStatus.GrenzwertWarnungMaxUeberschritten,
            EGrenzwertStatus.ErreichterGrenzwert,
            EGrenzwertStatus.Offen,
        }.OrderBy(s => s, new EGrenzwertStatusComparer());

        Assert.Equal(new[] { EGrenzwertStatus.Offen, EGrenzwertStatus.ErreichterGrenzwert, EGrenzwertStatus.GrenzwertWarnungMaxUeberschritten }, sorted);
    }

    /// <summary>
    /// Stoerung is accepted into the event list and ImportAusEfa is not.
    /// </summary>
    [Theory]
    [InlineData(EEreignisTyp.Stoerung, true)]
    [InlineData(EEreignisTyp.ImportAusEfa, false)]
    public void EreignislisteTakesNoImportedEvents(EEreignisTyp typ, bool expected)
    {
        Assert.Equal(expected, typ.IsValidEreignisTypFuerEreignisliste());
    }
}
