/*
 * Keeps an observable collection of view-model items in step with an id list on a model. It is
 * first filled from the model's ids by matching them against a source list, and ids with no match
 * are left out. After that, every add, remove, reset or move on this collection is copied into the
 * id list and reported to the model as a change of the named property. InitializeViewModelSource
 * must be called before InitializeFromModel, because filling looks the items up in that source.
 * Subclasses react to membership through OnAfterAdd and OnBeforeRemove.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq.Expressions;
using Valmedor.SambesiBackend.Dto;

namespace Valmedor.SambesiDesktop.Core.Collections;

public class SynchronizedObservableCollection<TDto> : ObservableCollection<TDto> where TDto : class, IIdDto
{
	private IEnumerable<TDto> _viewModelSource = new List<TDto>();

	private BindableBaseDto? _model;
	private string _propertyName = string.Empty;
	private ICollection<IdDto> _modelCollection = new Collection<IdDto>();

	public void InitializeViewModelSource(IEnumerable<TDto> viewModelSource)
	{
		_viewModelSource = viewModelSource;
	}

	public void InitializeFromModel<T>(T model, Expression<Func<T, ICollection<IdDto>?>> dtoProperty) where T : BindableBaseDto
	{
		_model = model;
		// Takes the last dotted segment of the lambda body's text; for example m => m.Dokumente
		// has the body text "m.Dokumente", which gives the name "Dokumente".
		_propertyName = dtoProperty.Body.ToString().Split('.').Last();
		_modelCollection = dtoProperty.Compile().Invoke(model) ?? throw new ArgumentNullException(nameof(dtoProperty));

		InitializeCollection();
	}

	private void InitializeCollection()
	{
		// The handler is detached while refilling, because otherwise Clear would raise Reset and
		// empty the model's id list that is about to be read.
		CollectionChanged -= OnCollectionChanged;

		foreach (var item in Items)
		{
			OnBeforeRemove(item);
		}

		Clear();

		foreach (var model in _modelCollection)
		{
			var viewmodel = _viewModelSource.FirstOrDefault(i => i.Id == model.Id);

			if (viewmodel is not null)
			{
				base.Add(viewmodel);
				OnAfterAdd(viewmodel);
			}
		}

		CollectionChanged += OnCollectionChanged;
	}

	private void OnCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
	{
		switch (e.Action)
		{
			case NotifyCollectionChangedAction.Add when e.NewItems != null:
				foreach (var addedItem in e.NewItems.OfType<TDto>())
				{
					// Ids already in the model list are skipped, so the model never gets a second
					// entry for the same id.
					if (_modelCollection.Any(i => i.Id == addedItem.Id))
					{
						continue;
					}

					InsertIntoModelCollection(e.NewStartingIndex, new IdDto
					{
						Id = addedItem.Id
					});
					OnAfterAdd(addedItem);
					RaiseModelChanges();
				}
				break;
			case NotifyCollectionChangedAction.Remove when e.OldItems != null:
				foreach (var removedItem in e.OldItems.OfType<TDto>())
				{
					var modelItem = _modelCollection.FirstOrDefault(i => i.Id == removedItem.Id);

					if (modelItem is null)
					{
						continue;
					}

					OnBeforeRemove(removedItem);
					_modelCollection.Remove(modelItem);
					RaiseModelChanges();
				}
				break;
			case NotifyCollectionChangedAction.Reset:
				foreach (var item in Items)
				{
					OnBeforeRemove(item);
				}
				_modelCollection.Clear();
				RaiseModelChanges();
				break;
			case NotifyCollectionChangedAction.Move:
				//Only needed for movement
				if (e.NewItems is not null && e.NewStartingIndex != e.OldStartingIndex)
				{
					// Only the first moved item is looked up, since ObservableCollection.Move
					// moves a single item.
					var modelItem = _modelCollection.FirstOrDefault(x => x.Id == e.NewItems.OfType<TDto>().First().Id);

					if (modelItem is not null)
					{
						_modelCollection.Remove(modelItem);
						InsertIntoModelCollection(e.NewStartingIndex, modelItem);
					}
					RaiseModelChanges();
				}
				break;
		}
	}

	private void InsertIntoModelCollection(int index, IdDto item)
	{
		// Indexes at or past the end append; otherwise the list is rebuilt, because ICollection
		// has no Insert. Example: ids [1,2,3] with 9 inserted at index 1 give [1,9,2,3].
		if (index >= _modelCollection.Count)
		{
			_modelCollection.Add(item);
		}
		else
		{
			var items = _modelCollection.ToList();
			items.Insert(index, item);

			_modelCollection.Clear();
			foreach (var i in items)
			{
				_modelCollection.Add(i);
			}

		}
	}

	protected override void InsertItem(int index, TDto item)
	{
		//Only to be sure that there are only uniq entryies in the collection
		var checkIfItemIsAlreadyInTheCollection = Items.FirstOrDefault(x => x.Id == item.Id);
		// An item whose id is already present is dropped without notice, and no Add event is
		// raised for it, so the model list is not touched either.
		if (checkIfItemIsAlreadyInTheCollection is null)
		{
			base.InsertItem(index, item);
		}
	}

	protected void RaiseModelChanges()
	{
		// Does nothing until InitializeFromModel has set a model.
		_model?.SetChildChanges(_propertyName);
	}

	protected virtual void OnAfterAdd(TDto item)
	{ }

	protected virtual void OnBeforeRemove(TDto item)
	{ }
}
