// Stand-in for the Syncfusion.Gauge.WinUI radial pointer types that folder 024 lists on its RadialAxis and whose automation
// peers it holds (GaugePointer, MarkerPointer, ShapePointer, NeedlePointer, RangePointer): a pointer keeps its Value,
// follows a drag on an interactive pointer and raises its value events; the stand-in draws nothing.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Windows.Foundation;

namespace Syncfusion.UI.Xaml.Gauges
{
    public abstract class GaugePointer : Control
    {
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register(nameof(Value), typeof(double), typeof(GaugePointer), new PropertyMetadata(0d, OnValueChanged));

        public static readonly DependencyProperty IsInteractiveProperty =
            DependencyProperty.Register(nameof(IsInteractive), typeof(bool), typeof(GaugePointer), new PropertyMetadata(false));

        public event EventHandler<ValueChangedEventArgs> ValueChangeCompleted;

        public event EventHandler<ValueChangingEventArgs> ValueChanging;

        public double Value
        {
            get => (double)GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        public bool IsInteractive
        {
            get => (bool)GetValue(IsInteractiveProperty);
            set => SetValue(IsInteractiveProperty, value);
        }

        internal RadialAxis RadialAxis { get; set; }

        internal bool IsPressed { get; set; }

        internal virtual void CreatePointer()
        {
        }

        /// <summary>
        /// Moves the pointer to the axis value under the point, kept within the axis; a ValueChanging handler may cancel it.
        /// </summary>
        internal void DragPointer(Point point)
        {
            double value = 0;
            if (this.RadialAxis == null || !this.RadialAxis.PointToValue(point, ref value))
            {
                return;
            }

            value = Math.Clamp(value, this.RadialAxis.ActualMinimum, this.RadialAxis.ActualMaximum);
            var args = new ValueChangingEventArgs { CurrentValue = value, PreviousValue = this.Value };
            this.ValueChanging?.Invoke(this, args);
            if (!args.Cancel)
            {
                this.Value = value;
            }
        }

        internal void RaiseOnValueChangeCompleted(ValueChangedEventArgs args)
        {
            this.ValueChangeCompleted?.Invoke(this, args);
        }

        protected override void OnPointerPressed(PointerRoutedEventArgs e)
        {
            if (this.IsInteractive)
            {
                this.IsPressed = true;
                this.CapturePointer(e.Pointer);
            }

            base.OnPointerPressed(e);
        }

        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((GaugePointer)d).CreatePointer();
        }
    }

    public abstract class MarkerPointer : GaugePointer
    {
        internal virtual void UpdatePointer()
        {
        }
    }

    public class ShapePointer : MarkerPointer
    {
    }

    public class NeedlePointer : GaugePointer
    {
    }

    public class RangePointer : GaugePointer
    {
    }

    /// <summary>
    /// Content placed on a RadialAxis; the stand-in shows it as plain content.
    /// </summary>
    public class GaugeAnnotation : ContentControl
    {
        internal RadialAxis RadialAxis { get; set; }

        internal void CreateAnnotation()
        {
        }
    }
}
