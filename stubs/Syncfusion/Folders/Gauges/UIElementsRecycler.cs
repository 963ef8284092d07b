// Stand-in for the Syncfusion.Gauge.WinUI UIElementsRecycler that folder 024's axis panels use: keeps as many elements of one
// kind in the panel as asked for, reusing those already there.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Syncfusion.UI.Xaml.Gauges
{
    internal class UIElementsRecycler<T> : IEnumerable<T> where T : UIElement, new()
    {
        private readonly Panel panel;

        internal UIElementsRecycler(Panel panel)
        {
            this.panel = panel;
        }

        internal List<T> GeneratedElements { get; } = new List<T>();

        internal int Count => this.GeneratedElements.Count;

        internal T this[int index] => this.GeneratedElements[index];

        internal void GenerateElements(int count)
        {
            while (this.GeneratedElements.Count < count)
            {
                var element = new T();
                this.GeneratedElements.Add(element);
                this.panel.Children.Add(element);
            }

            while (this.GeneratedElements.Count > count)
            {
                var element = this.GeneratedElements[this.GeneratedElements.Count - 1];
                this.GeneratedElements.RemoveAt(this.GeneratedElements.Count - 1);
                this.panel.Children.Remove(element);
            }
        }

        public IEnumerator<T> GetEnumerator() => this.GeneratedElements.GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => this.GetEnumerator();

        internal void Clear()
        {
            foreach (var element in this.GeneratedElements)
            {
                this.panel.Children.Remove(element);
            }

            this.GeneratedElements.Clear();
        }
    }
}
