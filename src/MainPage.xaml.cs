/*
 * Fills a Telerik tile view with fifty data items at startup, and gives button handlers that
 * change the selection by index, by adding to the selected items or by setting the selected item,
 * plus one that appends a maximized tile holding three content sizes.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace TileViewWithSelection
{
    public partial class MainPage : UserControl
    {
        public MainPage()
        {
            InitializeComponent();

            // Headers run from "0" to "49".
            for (int i = 0; i < 50; i++)
            {
                this.myTileView.Items.Add(new Item() { Header = i.ToString() });
            }
        }

        private void SelectIndexButton_Click(object sender, RoutedEventArgs e)
        {
            myTileView.SelectedIndex = 10;
        }

        private void AddToSelectionButton_Click(object sender, RoutedEventArgs e)
        {
            // Indexing into Items needs at least 21 items, which the constructor supplies.
            this.myTileView.SelectedItems.Add(this.myTileView.Items[20]);
        }

        private void SelectItemButton_Click(object sender, RoutedEventArgs e)
        {
            this.myTileView.SelectedItem = this.myTileView.Items[30];
        }

        private void AddMaximizedTileButton_Click(object sender, RoutedEventArgs e)
        {
            RadTileViewItem testTile = new RadTileViewItem();
            RadFluidContentControl fluidContentControl = new RadFluidContentControl();
            fluidContentControl.SmallContent = "Small content - demo";
            fluidContentControl.Content = "Content - demo";
            fluidContentControl.LargeContent = "Content - large";
            // The large state goes with the maximized tile state set below.
            fluidContentControl.State = FluidContentControlState.Large;
            testTile.Content = fluidContentControl;
            testTile.TileState = TileViewItemState.Maximized;
            this.myTileView.Items.Add(testTile);
        }
    }

    /// <summary>
    /// Only Header is assigned here, so both restored sizes stay 0.
    /// </summary>
    public class Item
    {
        public string Header
        {
            get;
            set;
        }

        public double RestoredHeight
        {
            get;
            set;
        }

        public double RestoredWidth
        {
            get;
            set;
        }
    }

}
