/*
 * Wraps an info bar as a user control whose severity, title, message, open state, close button and
 * icon visibility are dependency properties for bindings and styles. Content placed inside the
 * control in XAML becomes Message. Changes to Title or Message run metadata callbacks that raise
 * PropertyChanged for the derived IsTitleSet and IsMessageAndTitleSet flags, which are computed on
 * each read. The close button's click handler closes the bar by clearing IsOpen.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Valmedor.SambesiDesktop.Core.Controls
{
    [ContentProperty(Name = nameof(Message))]
    public sealed partial class ValmedorInfoBar : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts with an empty handler, so raising the event works even with no subscribers.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        public ValmedorInfoBar()
        {
            InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// Null, empty or whitespace-only titles count as unset, so a title of "  " gives false.
        /// </summary>
        private bool IsTitleSet => !string.IsNullOrWhiteSpace(Title);

        /// <summary>
        /// A non-string Message, such as an element, counts as set whenever it is non-null; a
        /// string must hold non-whitespace text. For example, Title "Saved" with Message "" gives
        /// false.
        /// </summary>
        private bool IsMessageAndTitleSet => IsTitleSet && Message is not null && (Message is not string message || !string.IsNullOrWhiteSpace(message));

        public InfoBarSeverity Severity
        {
            get => (InfoBarSeverity)GetValue(SeverityProperty);
            set => SetValue(SeverityProperty, value);
        }

        public string Title
        {
            get => (string)GetValue(TitleProperty);
            // The property-changed callback re-announces the derived flags, also when bindings and
            // styles set TitleProperty directly.
            set => SetValue(TitleProperty, value);
        }

        public object Message
        {
            get => GetValue(MessageProperty);
            // Same rule as Title: the property-changed callback refreshes IsMessageAndTitleSet.
            set => SetValue(MessageProperty, value);
        }

        /// <summary>
        /// Defaults to true, so a bar is shown unless its view closes it.
        /// </summary>
        public bool IsOpen
        {
            get => (bool)GetValue(IsOpenProperty);
            set => SetValue(IsOpenProperty, value);
        }

        /// <summary>
        /// Shows a close button that closes the bar (sets IsOpen to false).
        /// </summary>
        public bool IsClosable
        {
            get => (bool)GetValue(IsClosableProperty);
            set => SetValue(IsClosableProperty, value);
        }

        public bool IsIconVisible
        {
            get => (bool)GetValue(IsIconVisibleProperty);
            set => SetValue(IsIconVisibleProperty, value);
        }

        #endregion

        /// <summary>
        /// This control never sets IsOpen back to true, so reopening is left to whatever sets
        /// IsOpen.
        /// </summary>
        private void CloseButtonOnClick(object sender, RoutedEventArgs e) => IsOpen = false;

        #region Dependency properties

        /// <summary>
        /// Defaults to Informational when no severity is set.
        /// </summary>
        public static readonly DependencyProperty SeverityProperty = DependencyProperty.Register(
            nameof(Severity),
            typeof(InfoBarSeverity),
            typeof(ValmedorInfoBar),
            new PropertyMetadata(InfoBarSeverity.Informational));

        /// <summary>
        /// Defaults to an empty string, so IsTitleSet starts out false.
        /// </summary>
        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register(
            nameof(Title),
            typeof(string),
            typeof(ValmedorInfoBar),
            new PropertyMetadata(string.Empty, (d, e) =>
            {
                var bar = (ValmedorInfoBar)d;
                // Both flags are raised because the combined flag also depends on Title.
                bar.PropertyChanged?.Invoke(bar, new PropertyChangedEventArgs(nameof(IsTitleSet)));
                bar.PropertyChanged?.Invoke(bar, new PropertyChangedEventArgs(nameof(IsMessageAndTitleSet)));
            }));

        /// <summary>
        /// Defaults to null, so IsMessageAndTitleSet stays false until a message is set.
        /// </summary>
        public static readonly DependencyProperty MessageProperty = DependencyProperty.Register(
            nameof(Message),
            typeof(object),
            typeof(ValmedorInfoBar),
            new PropertyMetadata(default(object), (d, e) =>
            {
                var bar = (ValmedorInfoBar)d;
                // Only the combined flag depends on Message, so IsTitleSet is not raised here.
                bar.PropertyChanged?.Invoke(bar, new PropertyChangedEventArgs(nameof(IsMessageAndTitleSet)));
            }));

        public static readonly DependencyProperty IsOpenProperty = DependencyProperty.Register(
            nameof(IsOpen),
            typeof(bool),
            typeof(ValmedorInfoBar),
            new PropertyMetadata(true));

        /// <summary>
        /// Defaults to false, so the close button is off unless a view turns it on.
        /// </summary>
        public static readonly DependencyProperty IsClosableProperty = DependencyProperty.Register(
            nameof(IsClosable),
            typeof(bool),
            typeof(ValmedorInfoBar),
            new PropertyMetadata(false));

        /// <summary>
        /// Defaults to true, so the icon is visible unless turned off.
        /// </summary>
        public static readonly DependencyProperty IsIconVisibleProperty = DependencyProperty.Register(
            nameof(IsIconVisible),
            typeof(bool),
            typeof(ValmedorInfoBar),
            new PropertyMetadata(true));

        #endregion
    }
}
