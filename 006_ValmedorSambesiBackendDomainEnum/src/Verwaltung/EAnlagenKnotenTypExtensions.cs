/*
 * Encodes the structure rules of the Anlage tree: which node types may sit below a given parent
 * type, and whether a node type has a parent. GetAllowedAnlagenKnotenTypForChild maps each parent
 * type to a shared immutable set, and HasParent splits the types into top-level ones (Root,
 * Anlage) and nested ones. Both methods throw ArgumentOutOfRangeException for any value they do
 * not list, so a new EAnlagenKnotenTyp member needs a case in each switch.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;

namespace Valmedor.SambesiBackend.Domain.Enums.Verwaltung
{
    public static class EAnlagenKnotenTypExtensions
    {
        /// <summary>
        /// For example, a Komponentengruppe parent returns Komponentengruppe and Komponente, so
        /// groups can nest but an Anlagenteil cannot go below a group. The returned sets are shared
        /// static instances, and because they are immutable a caller cannot change the rules
        /// through them.
        /// </summary>
        public static IImmutableSet<EAnlagenKnotenTyp> GetAllowedAnlagenKnotenTypForChild(this EAnlagenKnotenTyp anlagenKnotenTypOfParent)
        {
            switch (anlagenKnotenTypOfParent)
            {
                case EAnlagenKnotenTyp.Root: return AllowedChildAnlagenKnotenTypForParentRoot;
                case EAnlagenKnotenTyp.Anlage: return AllowedChildAnlagenKnotenTypForParentAnlage;
                case EAnlagenKnotenTyp.Anlagenteil: return AllowedChildAnlagenKnotenTypForParentAnlageteil;
                case EAnlagenKnotenTyp.Komponentengruppe: return AllowedChildAnlagenKnotenTypForParentKomponentengruppe;
                case EAnlagenKnotenTyp.Komponente: return AllowedChildAnlagenKnotenTypForParentKomponente;
                default: throw new ArgumentOutOfRangeException(nameof(anlagenKnotenTypOfParent), anlagenKnotenTypOfParent, null);
            }
        }

        /// <summary>
        /// No other set contains Anlage, so an Anlage can only sit directly under Root.
        /// </summary>
        private static readonly IImmutableSet<EAnlagenKnotenTyp> AllowedChildAnlagenKnotenTypForParentRoot = new HashSet<EAnlagenKnotenTyp>
        {
            EAnlagenKnotenTyp.Anlage
        }.ToImmutableHashSet();

        private static readonly IImmutableSet<EAnlagenKnotenTyp> AllowedChildAnlagenKnotenTypForParentAnlage = new HashSet<EAnlagenKnotenTyp>
        {
            EAnlagenKnotenTyp.Anlagenteil,
            EAnlagenKnotenTyp.Komponentengruppe,
            EAnlagenKnotenTyp.Komponente
        }.ToImmutableHashSet();

        /// <summary>
        /// Same content as the Anlage set, so an Anlagenteil may also sit under another
        /// Anlagenteil.
        /// </summary>
        private static readonly IImmutableSet<EAnlagenKnotenTyp> AllowedChildAnlagenKnotenTypForParentAnlageteil = new HashSet<EAnlagenKnotenTyp>
        {
            EAnlagenKnotenTyp.Anlagenteil,
            EAnlagenKnotenTyp.Komponentengruppe,
            EAnlagenKnotenTyp.Komponente
        }.ToImmutableHashSet();

        private static readonly IImmutableSet<EAnlagenKnotenTyp> AllowedChildAnlagenKnotenTypForParentKomponentengruppe = new HashSet<EAnlagenKnotenTyp>
        {
            EAnlagenKnotenTyp.Komponentengruppe,
            EAnlagenKnotenTyp.Komponente
        }.ToImmutableHashSet();

        /// <summary>
        /// Empty, so a Komponente is always a leaf.
        /// </summary>
        private static readonly IImmutableSet<EAnlagenKnotenTyp> AllowedChildAnlagenKnotenTypForParentKomponente = new HashSet<EAnlagenKnotenTyp>
        {
        }.ToImmutableHashSet();

        /// <summary>
        /// Returns false for Root and Anlage, even though Anlage is an allowed child of Root;
        /// Anlagenteil, Komponentengruppe and Komponente return true.
        /// </summary>
        public static bool HasParent(this EAnlagenKnotenTyp anlagenKnotenTyp)
        {
            switch (anlagenKnotenTyp)
            {
                case EAnlagenKnotenTyp.Anlagenteil:
                case EAnlagenKnotenTyp.Komponentengruppe:
                case EAnlagenKnotenTyp.Komponente:
                    return true;

                case EAnlagenKnotenTyp.Root:
                case EAnlagenKnotenTyp.Anlage:
                    return false;

                default:
                    throw new ArgumentOutOfRangeException(nameof(anlagenKnotenTyp), anlagenKnotenTyp, null);
            }
        }
    }
}
