/*
 * Makes a property change on any contained item count as a change of the model's collection
 * property: it subscribes in the add hook and unsubscribes in the remove hook.
 */
using System.ComponentModel;
using Valmedor.SambesiBackend.Dto;

namespace Valmedor.SambesiDesktop.Core.Collections;

public class NotifyingSynchronizedObservableCollection<TDto> : SynchronizedObservableCollection<TDto> where TDto : class, INotifyPropertyChanged, IIdDto
{
	protected override void OnAfterAdd(TDto item)
	{
		base.OnAfterAdd(item);
		item.PropertyChanged += ItemOnPropertyChanged;
	}

	protected override void OnBeforeRemove(TDto item)
	{
		base.OnBeforeRemove(item);
		item.PropertyChanged -= ItemOnPropertyChanged;
	}

	private void ItemOnPropertyChanged(object? sender, PropertyChangedEventArgs e)
	{
		RaiseModelChanges();
	}
}
