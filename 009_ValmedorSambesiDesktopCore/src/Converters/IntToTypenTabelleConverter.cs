/*
 * Maps between an integer id and the matching entry of ListItems, whose entries must implement
 * IIdDto. Convert finds the item for an id, and ConvertBack turns an item back into its id.
 */
using Microsoft.UI.Xaml.Data;
using Valmedor.SambesiBackend.Dto;
using System;
using System.Collections;
using System.Linq;

namespace Valmedor.SambesiDesktop.Core.Converters;

public class IntToTypenTabelleConverter : IValueConverter
{
    public IList ListItems { get; set; }

    #region IValueConverter Members

    public object Convert(object value, Type targetType, object parameter, string language)
    {
        // ListItems must be set before binding; otherwise this throws.
        ArgumentNullException.ThrowIfNull(ListItems, nameof(ListItems));

        if (value is null)
        {
            return null;
        }

        // Null entries are skipped by the null-conditional check; no match returns null.
        return ListItems.Cast<IIdDto>()
            .FirstOrDefault(i => i?.Id == (int?)value);
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        var itemId = (value as IIdDto)?.Id;

        if (itemId is null)
        {
            return null;
        }

        // convert to the underlying type of nullable target types
        var underlyingType = Nullable.GetUnderlyingType(targetType);

        // A nullable target such as an enum? gets Enum.ToObject of its underlying type, while a
        // non-nullable target gets the plain int.
        return underlyingType is not null
            ? Enum.ToObject(underlyingType, itemId)
            : itemId;
    }

    #endregion IValueConverter Members
}
