/*
 * Request DTO naming the node a task is copied to, with its setter routed through
 * BindableBaseDto.SetProperty.
 */
using Valmedor.SambesiBackend.Dto.Messung;
using System;
using System.ComponentModel.DataAnnotations;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren
{
    public class CopyAufgabeDto : BindableBaseDto
    {
        private int _zielKnotenId;
        /// <summary>
        /// DataAnnotations validation rejects 0 and negative ids, which is also the int default, so
        /// an unset target fails.
        /// </summary>
        [Range(1, int.MaxValue)]
        public virtual int ZielKnotenId
        {
            get => _zielKnotenId; set => SetProperty(ref _zielKnotenId, value);
        }

        public CopyAufgabeDto()
        {
        }
    }
}
