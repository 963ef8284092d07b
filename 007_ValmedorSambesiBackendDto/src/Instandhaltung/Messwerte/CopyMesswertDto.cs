/*
 * Carries the target node for copying a measurement point. Range(1, int.MaxValue) makes the
 * default 0 and any negative id invalid.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Messwerte
{
    public class CopyMesswertDto : BindableBaseDto
    {
        private int _zielKnotenId;

        [Range(1, int.MaxValue)]
        public virtual int ZielKnotenId
        {
            get => _zielKnotenId;

            set => SetProperty(ref _zielKnotenId, value);
        }
    }
}
