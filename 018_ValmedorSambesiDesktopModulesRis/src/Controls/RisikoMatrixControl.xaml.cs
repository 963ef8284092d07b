/*
 * Shows risks in a grid of RisikoMatrixItem cells, each fed by filtering RisikoItems on one
 * probability and damage pair. A cell click reports a risk id, which is looked up in RisikoItems
 * and assigned to SelectedItem, whose setter moves the IsSelected flag to that risk. Replacing
 * RisikoItems or SelectedItem raises PropertyChanged named after the filter method, so listeners
 * re-query their cells.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Valmedor.SambesiBackend.Domain.Enums.Risikomanagement;
using Valmedor.SambesiBackend.Dto.Risikomanagement;
using Syncfusion.UI.Xaml.Core;
using Syncfusion.UI.Xaml.Data;

namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Controls;

public sealed partial class RisikoMatrixControl : UserControl, INotifyPropertyChanged
{
    public static readonly DependencyProperty RisikoItemsProperty = DependencyProperty.Register(nameof(RisikoItems), typeof(ObservableCollection<RisikoAnlagebaumDto>), typeof(RisikoMatrixControl), new PropertyMetadata(null, NotifyWahrscheinlichkeitSchadenausmassChanged));
    public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register(nameof(SelectedItem), typeof(RisikoAnlagebaumDto), typeof(RisikoMatrixControl), new PropertyMetadata(null, NotifyWahrscheinlichkeitSchadenausmassChanged));

    public RisikoMatrixControl()
	{
		InitializeComponent();

		// Only RisikoMatrixItem children that exist once InitializeComponent has run are found
		// here, so only they get the click handler.
		foreach (var child in this.FindChildren<RisikoMatrixItem>())
			child.RisikoClicked += RisikoMatrixItem_OnRisikoClicked;
	}

    public ObservableCollection<RisikoAnlagebaumDto> RisikoItems
	{
		get { return (ObservableCollection<RisikoAnlagebaumDto>)GetValue(RisikoItemsProperty); }
		set { SetValue(RisikoItemsProperty, value); }
	}

	public RisikoAnlagebaumDto SelectedItem
    {
		get => (RisikoAnlagebaumDto)GetValue(SelectedItemProperty);
		set
        {
			SetValue(SelectedItemProperty, value);

			if (value is not null && RisikoItems is not null)
            {
				// Clearing all flags first keeps at most one risk marked as selected.
				RisikoItems.ForEach(r => r.IsSelected = false);
				// Matching goes by RisikoId rather than by reference, so an equal-id instance from
				// elsewhere still flags the entry held in RisikoItems.
				var selected = RisikoItems.FirstOrDefault(x => x.RisikoId == value.RisikoId);
				if (selected is not null)
					selected.IsSelected = true;
			}
		}
	}

    /// <summary>
    /// The shorts are cast to the enums, so (2, 3) returns risks whose enum values are 2 and 3,
    /// capped at 30.
    /// </summary>
    public IList<RisikoAnlagebaumDto> GetItemsForWahrscheinlichkeitSchadenausmass(short wahrscheinlichkeit, short schadenausmass) => RisikoItems.Where(i => i.EintrittswahrscheinlichkeitId == (EEintrittswahrscheinlichkeitTyp)wahrscheinlichkeit && i.SchadenausmassId == (ESchadenausmassTyp)schadenausmass).Take(30).ToList();

    public event PropertyChangedEventHandler PropertyChanged;

	/// <summary>
	/// Both dependency properties use this callback, and the event names the filter method rather
	/// than a property.
	/// </summary>
	private static void NotifyWahrscheinlichkeitSchadenausmassChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is RisikoMatrixControl senderControl)
            senderControl.PropertyChanged?.Invoke(senderControl, new PropertyChangedEventArgs(nameof(GetItemsForWahrscheinlichkeitSchadenausmass)));
	}

    private void RisikoMatrixItem_OnRisikoClicked(object sender, int risikoId)
    {
        // An id not found in RisikoItems leaves the current selection as it is.
        var risiko = RisikoItems.FirstOrDefault(r => r.RisikoId == risikoId);
        if (risiko is not null)
            SelectedItem = risiko;
    }
}
