/*
 * Shows a list of contacts in a Telerik tile view and lets mouse clicks toggle a selection flag on
 * each tile, which switches the tile's visual state. The window's view model holds an observable
 * collection, and the add and delete buttons append a numbered contact or remove the last one. The
 * tile view subclass generates MyItem containers, so the click handler can find a MyItem above the
 * clicked element and flip its IsSelected. The change callback on IsSelected then moves the tile
 * to the "Selected" or "Unselected" state.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Media;
using Telerik.Windows.Controls;

namespace TileViewWithSelection
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            this.InitializeComponent();
            this.DataContext = new MainPageViewModel();
            // Passing true makes this handler run even after a control inside the window has
            // marked the mouse-up as handled.
            this.AddHandler(MouseLeftButtonUpEvent, new MouseButtonEventHandler(this.OnMouseLeftButtonUp), true);
        }

        private void OnMouseLeftButtonUp(object sender, MouseEventArgs e)
        {
            // A mouse-up whose original source is a Canvas or a ToggleButton never toggles
            // selection.
            if (!(e.OriginalSource is Canvas || e.OriginalSource is System.Windows.Controls.Primitives.ToggleButton))
            {
                MyItem item = null;

                if (!(e.OriginalSource is RadTileView))
                {
                    // Walks up from the clicked element to the nearest RadTileViewItem; the cast
                    // yields null when that tile is not a MyItem, and then nothing is toggled.
                    item = (e.OriginalSource as UIElement).ParentOfType<RadTileViewItem>() as MyItem;
                }
                else
                {
                    // When the tile view itself is the source, a hit test at the pointer position
                    // finds the visual underneath. Only a Border or TextBlock hit leads to a tile.
                    var result = VisualTreeHelper.HitTest(e.OriginalSource as RadTileView, e.GetPosition(e.OriginalSource as RadTileView));
                    if (result != null)
                    {
                        if (result.VisualHit is Border || result.VisualHit is TextBlock)
                        {
                            item = result.VisualHit.ParentOfType<RadTileViewItem>() as MyItem;
                        }
                    }
                }

                if (item != null)
                {
                    // Each qualifying click inverts the flag, so two clicks on one tile return it
                    // to its prior state.
                    item.IsSelected = !item.IsSelected;
                }
            }
        }

        private void AddButton_Click(object sender, RoutedEventArgs e)
        {
            ((MainPageViewModel)this.DataContext).AddItem();
        }

        private void DeleteButton_Click(object sender, RoutedEventArgs e)
        {
            ((MainPageViewModel)this.DataContext).DeleteItem();
        }
    }

    public class Contact
    {
        public Contact(String name)
        {
            this.Name = name;
        }
        public String Name { get; set; }
    }

    public partial class App : Application
    {
        public App()
        {
        }
    }

    public class MyItem : RadTileViewItem
    {
        /// <summary>
        /// The default is false, and every change of value runs OnIsSelectedChanged.
        /// </summary>
        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register("IsSelected",
            typeof(bool), typeof(MyItem), new PropertyMetadata(false, OnIsSelectedChanged));

        public static readonly DependencyProperty HeaderForegroundProperty = DependencyProperty.Register("HeaderForeground",
            typeof(Brush), typeof(MyItem), new PropertyMetadata(Brushes.Black));

        static MyItem()
        {
            // Makes the control look up a default style keyed by MyItem rather than by the base
            // tile type.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MyItem), new FrameworkPropertyMetadata(typeof(MyItem)));
        }

        public MyItem()
            : base()
        {
        }

        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }

        public Brush HeaderForeground
        {
            get { return (Brush)GetValue(HeaderForegroundProperty); }
            set { SetValue(HeaderForegroundProperty, value); }
        }

        static void OnIsSelectedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var item = d as MyItem;

            // Passing false to GoToState switches the state without transitions.
            if (item.IsSelected)
            {
                VisualStateManager.GoToState(item, "Selected", false);
            }
            else
            {
                VisualStateManager.GoToState(item, "Unselected", false);
            }
        }
    }

    public class MainPageViewModel
    {
        private ObservableCollection<Contact> items;

        public MainPageViewModel()
        {
            items = new ObservableCollection<Contact>();
            items.Add(new Contact("Donald Duck"));

            items.Add(new Contact("Mickey Mouse"));

            items.Add(new Contact("Arnold Schwarzenegger"));
        }

        public ObservableCollection<Contact> Items
        {
            get
            {
                return this.items;
            }
        }

        public void AddItem()
        {
            // The name is the new count as text. With three items the new contact is "4". After
            // one delete and one add, "4" can appear again.
            this.items.Add(new Contact((this.items.Count + 1).ToString()));
        }

        public void DeleteItem()
        {
            // On an empty collection this does nothing.
            if (this.items.Count > 0)
                this.items.RemoveAt(this.items.Count - 1);
        }
    }

    public class MyNewTileView : RadTileView
    {
        static MyNewTileView()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MyNewTileView), new FrameworkPropertyMetadata(typeof(MyNewTileView)));
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            // The click handler's cast to MyItem depends on every generated container being a
            // MyItem.
            return new MyItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            // Items that are already MyItem instances are used as their own containers.
            return item is MyItem;
        }
    }
}
