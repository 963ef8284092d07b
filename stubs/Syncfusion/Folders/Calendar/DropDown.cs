// Stand-in for Syncfusion's drop-down bases (Syncfusion.UI.Xaml.Editors): SfDropDownBase, DropDownFlyout and
// DropDownFlyoutPresenter, as the date range picker of the first-commit calendar (025) uses them.
namespace Syncfusion.UI.Xaml.Editors
{
    using System;
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.UI.Xaml.Controls.Primitives;
    using Microsoft.UI.Xaml.Input;

    /// <summary>A control with a drop-down flyout (attached with FlyoutBase.SetAttachedFlyout) and optional OK/Cancel buttons.</summary>
    public class SfDropDownBase : Control, IDisposable
    {
        public static readonly DependencyProperty ShowSubmitButtonsProperty =
            DependencyProperty.Register(nameof(ShowSubmitButtons), typeof(bool), typeof(SfDropDownBase), new PropertyMetadata(false));

        public bool ShowSubmitButtons
        {
            get { return (bool)GetValue(ShowSubmitButtonsProperty); }
            set { SetValue(ShowSubmitButtonsProperty, value); }
        }

        /// <summary>Called when the OK button is pressed: closes the drop-down.</summary>
        protected virtual void OnAcceptButtonClicked()
        {
            this.CloseDropDown();
        }

        /// <summary>A tap opens the drop-down.</summary>
        protected override void OnTapped(TappedRoutedEventArgs e)
        {
            base.OnTapped(e);
            if (this.IsEnabled && FlyoutBase.GetAttachedFlyout(this) != null)
            {
                FlyoutBase.ShowAttachedFlyout(this);
            }
        }

        /// <summary>Closes the drop-down.</summary>
        protected internal void CloseDropDown()
        {
            FlyoutBase.GetAttachedFlyout(this)?.Hide();
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }

    /// <summary>The flyout of an SfDropDownBase; its presenter is made by CreatePresenter.</summary>
    public class DropDownFlyout : FlyoutBase
    {
        public double Height { get; set; } = double.NaN;

        public object Content { get; set; }

        public bool ShowSubmitButtons { get; set; }

        internal virtual DropDownFlyoutPresenter GetChild()
        {
            return null;
        }
    }

    /// <summary>The content of a DropDownFlyout.</summary>
    public class DropDownFlyoutPresenter : ContentControl
    {
        public bool ShowSubmitButtons { get; set; }
    }
}
