/*
 * Wraps a time picker around a TimeOnly dependency property and offers that time both as a
 * DateTimeOffset on a fixed date and as a culture-formatted short string. When SelectedTime is set
 * through its property setter, PropertyChanged reports changes to both derived values. Culture
 * helpers expose the clock type, the culture name and the short time pattern.
 */
using System.ComponentModel;
using System.Globalization;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Valmedor.SambesiBackend.Shared.Util;

namespace Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion;

public sealed partial class ValmedorSfTimePicker : INotifyPropertyChanged
{
	public ValmedorSfTimePicker()
	{
		InitializeComponent();
	}

	public string HeaderText
	{
		get => (string)GetValue(HeaderTextProperty);
		set => SetValue(HeaderTextProperty, value);
	}

	public TimeOnly SelectedTime
	{
		get => (TimeOnly)GetValue(SelectedTimeProperty);
		set
		{
			SetValue(SelectedTimeProperty, value);
			// Both derived properties read SelectedTime and have no storage of their own, so
			// listeners are told to re-read them.
			PropertyChanged?.Invoke(this, new(nameof(TimeOnlyOffset)));
			PropertyChanged?.Invoke(this, new(nameof(SelectedTimeString)));
		}
	}

	public DateTimeOffset TimeOnlyOffset
	{
		get => ToDateTimeOffset(SelectedTime);
		set
		{
			// Only the time part is kept: the date and offset are discarded, and the time goes
			// through WithoutSeconds before it is stored.
			var (_, time, _) = value;

			SelectedTime = time.WithoutSeconds();
		}
	}

	public string SelectedTimeString => SelectedTime.ToShortTimeString();

	public bool IsReadOnly
	{
		get => (bool)GetValue(IsReadOnlyProperty);
		set => SetValue(IsReadOnlyProperty, value);
	}

	/// <summary>
	/// For example, "HH:mm" yields 24HourClock, while "h:mm tt" yields 12HourClock.
	/// </summary>
	public string CurrentClockIdentifier => DateTimeFormatInfo.CurrentInfo.ShortTimePattern.Contains("HH") ? "24HourClock" : "12HourClock";

	public string CurrentCultureName => CultureInfo.CurrentCulture.Name;

	public string CurrentShortTimePattern => DateTimeFormatInfo.CurrentInfo.ShortTimePattern;

	private static DateTimeOffset ToDateTimeOffset(TimeOnly timeOnly)
	{
		// For example, 14:30 becomes 1921-01-01 14:30 +00:00.
		return new(MinDate, timeOnly, TimeSpan.Zero);
	}

	public event PropertyChangedEventHandler? PropertyChanged = delegate { };

	/// <summary>
	/// Identifies the <seealso cref="HeaderText"/> dependency property.
	/// </summary>
	public static readonly DependencyProperty HeaderTextProperty = DependencyProperty.Register("HeaderText", typeof(string), typeof(ValmedorSfTimePicker), new(string.Empty));

	/// <summary>
	/// Identifies the <seealso cref="SelectedTime"/> dependency property.
	/// </summary>
	public static readonly DependencyProperty SelectedTimeProperty = DependencyProperty.Register("SelectedTime", typeof(TimeOnly), typeof(ValmedorSfTimePicker), new(default(TimeOnly)));

	/// <summary>
	/// Identifies the <seealso cref="IsReadOnly"/> dependency property.
	/// </summary>
	public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(ValmedorSfTimePicker), new(false));

	private static readonly DateOnly MinDate = DateOnly.Parse("1921-01-01");
}
