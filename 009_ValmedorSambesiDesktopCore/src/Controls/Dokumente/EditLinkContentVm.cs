/*
 * Wraps a document link DTO for editing. It turns the link's Verwendungszweck into display text by
 * looking up a localized string whose key is "Text" followed by that value.
 */
using Valmedor.SambesiBackend.Dto.Dokumente;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;

namespace Valmedor.SambesiDesktop.Core.Controls.Dokumente;

public class EditLinkContentVm : DetailContentViewModel<DokumentLinkDto>
{
	private readonly IValmedorStringLocalizer<LocCore> _stringLocalizer;
	public EditLinkContentVm(IValmedorStringLocalizer<LocCore> stringLocalizer)
	{
		_stringLocalizer = stringLocalizer;
	}
	/// <summary>
	/// The key is built from the value's string form, so each purpose value needs a matching
	/// "Text…" resource entry.
	/// </summary>
	public string? DisplayVerwendungszweck => _stringLocalizer["Text" + Model.Verwendungszweck];
}
