/*
 * Captures the value measured after maintenance for one rule. Setting MesswertNachInstandhaltung
 * validates it and announces a change of GrenzwertStatus, which is derived from that value and the
 * limits on Messwert. Two display strings are built on read: LetzterMesswert from Messwert's last
 * reading, and LetzterMesswertNachInstandhaltung from MesswertRegelMinAnzeige.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Lokalisierung;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Durchfuehren
{
    public class MesswertRegelDurchfuehrenDto : AddEditBaseDto
    {
        private double? _messwertNachInstandhaltung;
        /// <summary>
        /// Carries no validation attribute, so the default DateTime.MinValue passes unchecked.
        /// </summary>
        private DateTime _instandhaltungsdatum;
        private string _bemerkung;

        public virtual int MesswertRegelId { get; init; }

        [Range(
            -99999999.999,
            99999999.999,
            ErrorMessageResourceType = typeof(LokalisierungDto),
            ErrorMessageResourceName = nameof(LokalisierungDto.MesswertRegelMesswertNachInstandhaltungValueNotInRange))]
        public virtual double? MesswertNachInstandhaltung
        {
            get => _messwertNachInstandhaltung;
            set
            {
                SetPropertyAndValidate(ref _messwertNachInstandhaltung, value);
                // Without this, views bound to GrenzwertStatus would keep showing the status for
                // the previous value.
                RaisePropertyChanged(nameof(GrenzwertStatus));
            }
        }

        [KindUnspecified]
        public virtual DateTime Instandhaltungsdatum
        {
            get => _instandhaltungsdatum;
            set => SetProperty(ref _instandhaltungsdatum, value);
        }

        public virtual string Bemerkung
        {
            get => _bemerkung;
            set => SetProperty(ref _bemerkung, value);
        }

        /// <summary>
        /// Uses the limits of Messwert, not GrenzwertMin and GrenzwertMax from
        /// MesswertRegelMinAnzeige; a null Messwert passes null for all four limits.
        /// </summary>
        [JsonIgnore]
        public EGrenzwertStatus GrenzwertStatus =>
            MesswertCalculator.CalculateGrenzwertStatus(
                MesswertNachInstandhaltung,
                Messwert?.GrenzwertMin,
                Messwert?.GrenzwertMinWarning,
                Messwert?.GrenzwertMaxWarning,
                Messwert?.GrenzwertMax
            );

        /// <summary>
        /// Built on read from Messwert's last value, date and unit; a null Messwert passes three
        /// nulls.
        /// </summary>
        [JsonIgnore]
        public string LetzterMesswert =>
            MesswertCalculator.GetDisplayMesswert(
                Messwert?.LetzterMesswert,
                Messwert?.LetztesMessdatum,
                Messwert?.Einheit
            );

        /// <summary>
        /// Built on read from the rule summary's last post-maintenance value, date and unit; a null
        /// summary passes three nulls.
        /// </summary>
        [JsonIgnore]
        public string LetzterMesswertNachInstandhaltung =>
            MesswertCalculator.GetDisplayMesswert(
                MesswertRegelMinAnzeige?.LetzterMesswertNachInstandhaltung,
                MesswertRegelMinAnzeige?.LetztesInstandhaltungsdatum,
                MesswertRegelMinAnzeige?.Einheit
            );

        public MesswertRegelMinAnzeigeDto MesswertRegelMinAnzeige { get; init; }

        public MesswertFromAufgabeDurchfuehrenDto Messwert { get; init; }
    }
}
