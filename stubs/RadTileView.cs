// Stand-in for the tile view control library's tile view: a multi-selector of tiles that keeps
// one tile maximized at a time.
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// Builds a RadTileViewItem for each item and binds the ItemTemplate's container bindings onto
    /// it; when a tile reports becoming Maximized, the view sets the previously maximized tile back
    /// to Restored, and Single mode is kept after each selection change by reselecting the first
    /// added item.
    /// </summary>
    public enum TileViewItemState
    {
        Restored,
        Maximized,
        Minimized
    }

    public class RadTileView : MultiSelector
    {
        public static readonly DependencyProperty SelectionModeProperty = DependencyProperty.Register("SelectionMode",
            typeof(SelectionMode), typeof(RadTileView), new PropertyMetadata(SelectionMode.Single));

        private RadTileViewItem maximizedTile;

        public RadTileView()
        {
            // Single mode is kept by OnSelectionChanged, so that SelectedItems.Add never throws.
            this.CanSelectMultipleItems = true;
        }

        public SelectionMode SelectionMode
        {
            get { return (SelectionMode)GetValue(SelectionModeProperty); }
            set { SetValue(SelectionModeProperty, value); }
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new RadTileViewItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is RadTileViewItem;
        }

        /// <summary>
        /// Sets each ContainerBinding of the ItemTemplate on the tile's property of that name.
        /// </summary>
        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            var tile = (RadTileViewItem)element;
            var bindings = this.ItemTemplate == null ? null : ContainerBinding.GetContainerBindings(this.ItemTemplate);
            if (bindings != null)
            {
                foreach (var binding in bindings)
                {
                    var property = DependencyPropertyDescriptor.FromName(binding.PropertyName, tile.GetType(), tile.GetType());
                    BindingOperations.SetBinding(tile, property.DependencyProperty, binding.Binding);
                }
            }

            if (tile.TileState == TileViewItemState.Maximized)
            {
                this.OnTileMaximized(tile);
            }
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            if (this.SelectionMode == SelectionMode.Single && e.AddedItems.Count > 0 && this.SelectedItems.Count > 1)
            {
                this.SelectedItem = e.AddedItems[0];
            }

            base.OnSelectionChanged(e);
        }

        internal void OnTileMaximized(RadTileViewItem tile)
        {
            if (this.maximizedTile != null && this.maximizedTile != tile)
            {
                this.maximizedTile.TileState = TileViewItemState.Restored;
            }

            this.maximizedTile = tile;
        }
    }

    public class RadTileViewItem : HeaderedContentControl
    {
        public static readonly DependencyProperty TileStateProperty = DependencyProperty.Register("TileState",
            typeof(TileViewItemState), typeof(RadTileViewItem), new PropertyMetadata(TileViewItemState.Restored, OnTileStateChanged));

        public static readonly DependencyProperty RestoredHeightProperty = DependencyProperty.Register("RestoredHeight",
            typeof(double), typeof(RadTileViewItem), new PropertyMetadata(double.NaN));

        public static readonly DependencyProperty RestoredWidthProperty = DependencyProperty.Register("RestoredWidth",
            typeof(double), typeof(RadTileViewItem), new PropertyMetadata(double.NaN));

        static RadTileViewItem()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RadTileViewItem), new FrameworkPropertyMetadata(typeof(RadTileViewItem)));
        }

        public TileViewItemState TileState
        {
            get { return (TileViewItemState)GetValue(TileStateProperty); }
            set { SetValue(TileStateProperty, value); }
        }

        public double RestoredHeight
        {
            get { return (double)GetValue(RestoredHeightProperty); }
            set { SetValue(RestoredHeightProperty, value); }
        }

        public double RestoredWidth
        {
            get { return (double)GetValue(RestoredWidthProperty); }
            set { SetValue(RestoredWidthProperty, value); }
        }

        static void OnTileStateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var tile = (RadTileViewItem)d;
            if (tile.TileState == TileViewItemState.Maximized)
            {
                (ItemsControl.ItemsControlFromItemContainer(tile) as RadTileView)?.OnTileMaximized(tile);
            }
        }
    }
}
