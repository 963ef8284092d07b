/*
 * Immutable filter for loading measurement data: a date range, a load-all switch and the
 * measurement point ids. All values are set once in the constructor and exposed through get-only
 * properties.
 */
using System;
using System.Collections.Generic;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Messwerte
{
    public class MessdatenRequestDto: BaseDto
    {
        /// <summary>
        /// Stores the arguments without checks. The id collection reference is kept as given, so
        /// later changes the caller makes to it are visible here, and a null collection is stored
        /// as null.
        /// </summary>
        public MessdatenRequestDto(
            DateTime filterDatumVon,
            DateTime filterDatumBis,
            bool loadAll,
            ICollection<int> messwertIds)
        {
            FilterDatumVon = filterDatumVon;
            FilterDatumBis = filterDatumBis;
            LoadAll = loadAll;
            MesswertIds = messwertIds;
        }

        [KindUnspecified]
        public DateTime FilterDatumVon { get; }

        [KindUnspecified]
        public DateTime FilterDatumBis { get; }

        public bool LoadAll { get; }

        public ICollection<int> MesswertIds { get; }
    }
}
