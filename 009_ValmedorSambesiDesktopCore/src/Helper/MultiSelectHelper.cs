/*
 * Copies add and remove events of a UI selection into a DTO's collection of IdDto entries, raising
 * property-changed for that DTO property after each real change. The property is passed as an
 * expression, so one lambda supplies both the target collection and its name.
 */
using Valmedor.SambesiBackend.Dto;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;

namespace Valmedor.SambesiDesktop.Core.Helper;

public static class MultiSelectHelper
{
    public static void SynchronizeCollectionOnSelectionChanged<TItem>(
        NotifyCollectionChangedEventArgs eventArgs,
        Expression<Func<ICollection<IdDto>>> dtoProperty,
        Action<PropertyChangedEventArgs> propertyChanged)
        where TItem : class, IIdDto
    {
        // The name is the last dotted part of the expression body; for example, a body ending in
        // ".SelectedIds" gives "SelectedIds".
        var propertyName = dtoProperty.Body.ToString().Split(".").Last();
        // The expression is compiled and invoked on every call; a null collection throws
        // ArgumentNullException.
        var dtoSelectionCollection = dtoProperty.Compile().Invoke() ?? throw new ArgumentNullException(nameof(dtoProperty));

        if (eventArgs.Action == NotifyCollectionChangedAction.Add && eventArgs.NewItems != null)
        {
            foreach (var newItem in eventArgs.NewItems)
            {
                var newItemId = (newItem as TItem)?.Id;
                // Items that are not TItem or have no Id are skipped, and an Id that is already
                // present is not added a second time.
                if (!dtoSelectionCollection.Any(i => i.Id == newItemId) && newItemId != null)
                {
                    dtoSelectionCollection.Add(new IdDto { Id = newItemId.Value });
                    propertyChanged.Invoke(new PropertyChangedEventArgs(propertyName));
                }
            }
        }

        // Only Add and Remove are handled; Reset, Replace and Move events leave the DTO collection
        // unchanged.
        if (eventArgs.Action == NotifyCollectionChangedAction.Remove && eventArgs.OldItems != null)
        {
            foreach (var removedItem in eventArgs.OldItems)
            {
                var removedItemId = (removedItem as TItem)?.Id;
                if (removedItemId != null)
                {
                    // Only the first entry with a matching Id is removed.
                    var dtoSelectionCollectionItem = dtoSelectionCollection.FirstOrDefault(i => i.Id == removedItemId);
                    if (dtoSelectionCollectionItem != null)
                    {
                        dtoSelectionCollection.Remove(dtoSelectionCollectionItem);
                        propertyChanged.Invoke(new PropertyChangedEventArgs(propertyName));
                    }
                }
            }
        }
    }
}
