using Prism.Events;
using Valmedor.SambesiBackend.Domain.Enums.Dokumente;

namespace Valmedor.SambesiDesktop.Modules.Dokumente.Events;

/// <summary>
/// Published by the documents filter panel with the period, node scope and purposes to list.
/// </summary>
public class DokumenteFilterChangedEvent : PubSubEvent<DokumenteFilterChangedEventArgs>
{
}

public class DokumenteFilterChangedEventArgs(
    DateTime filterdatumVon,
    DateTime filterdatumBis,
    bool isOnlyAktuellerAnlageKnoten,
    List<EDokumentVerwendungszweck> verwendungszweck)
{
    public DateTime FilterdatumVon { get; } = filterdatumVon;

    public DateTime FilterdatumBis { get; } = filterdatumBis;

    public bool IsOnlyAktuellerAnlageKnoten { get; } = isOnlyAktuellerAnlageKnoten;

    public List<EDokumentVerwendungszweck> Verwendungszweck { get; } = verwendungszweck;
}
