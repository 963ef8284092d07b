// Stand-in for CommunityToolkit.WinUI.UI.Controls.LayoutTransformControl (CommunityToolkit.WinUI, not served here):
// shows its child with the given transform applied.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;

namespace CommunityToolkit.WinUI.UI.Controls
{
    [ContentProperty(Name = nameof(Child))]
    public class LayoutTransformControl : ContentControl
    {
        public static readonly DependencyProperty ChildProperty =
            DependencyProperty.Register(nameof(Child), typeof(FrameworkElement), typeof(LayoutTransformControl), new PropertyMetadata(null, OnChanged));

        public static readonly DependencyProperty TransformProperty =
            DependencyProperty.Register(nameof(Transform), typeof(Transform), typeof(LayoutTransformControl), new PropertyMetadata(null, OnChanged));

        public FrameworkElement Child { get => (FrameworkElement)GetValue(ChildProperty); set => SetValue(ChildProperty, value); }
        public Transform Transform { get => (Transform)GetValue(TransformProperty); set => SetValue(TransformProperty, value); }

        private static void OnChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (LayoutTransformControl)d;
            if (control.Child == null) return;
            // A centered render transform leaves layout at the untransformed size, unlike the
            // toolkit control, which sizes itself to the transformed bounds.
            control.Child.RenderTransform = control.Transform;
            control.Child.RenderTransformOrigin = new Windows.Foundation.Point(0.5, 0.5);
            control.Content = control.Child;
        }
    }
}
