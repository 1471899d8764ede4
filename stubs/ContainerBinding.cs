// Stand-in for the tile view control library's container bindings: bindings that an ItemTemplate
// carries for the tile that shows its item.
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Data;

namespace Telerik.Windows.Controls
{
    public class ContainerBinding
    {
        // A DataTemplate is no DependencyObject, so the attached value is kept here.
        private static readonly ConditionalWeakTable<DataTemplate, ContainerBindingCollection> containerBindings =
            new ConditionalWeakTable<DataTemplate, ContainerBindingCollection>();

        public string PropertyName { get; set; }

        public BindingBase Binding { get; set; }

        public static ContainerBindingCollection GetContainerBindings(DataTemplate template)
        {
            return containerBindings.TryGetValue(template, out var bindings) ? bindings : null;
        }

        public static void SetContainerBindings(DataTemplate template, ContainerBindingCollection value)
        {
            containerBindings.AddOrUpdate(template, value);
        }
    }

    public class ContainerBindingCollection : Collection<ContainerBinding>
    {
    }
}
