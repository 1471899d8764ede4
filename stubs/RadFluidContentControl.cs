// Stand-in for the tile view control library's fluid content control: shows SmallContent, Content
// or LargeContent according to State (the template in Themes/Generic.xaml switches them).
using System.Windows;
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// Only stores SmallContent, LargeContent and a State that starts at Normal; with no logic
    /// here, which content shows depends on the default style found through the key set in the
    /// static constructor.
    /// </summary>
    public enum FluidContentControlState
    {
        Small,
        Normal,
        Large
    }

    public class RadFluidContentControl : ContentControl
    {
        public static readonly DependencyProperty SmallContentProperty = DependencyProperty.Register("SmallContent",
            typeof(object), typeof(RadFluidContentControl));

        public static readonly DependencyProperty LargeContentProperty = DependencyProperty.Register("LargeContent",
            typeof(object), typeof(RadFluidContentControl));

        public static readonly DependencyProperty StateProperty = DependencyProperty.Register("State",
            typeof(FluidContentControlState), typeof(RadFluidContentControl), new PropertyMetadata(FluidContentControlState.Normal));

        static RadFluidContentControl()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RadFluidContentControl), new FrameworkPropertyMetadata(typeof(RadFluidContentControl)));
        }

        public object SmallContent
        {
            get { return GetValue(SmallContentProperty); }
            set { SetValue(SmallContentProperty, value); }
        }

        public object LargeContent
        {
            get { return GetValue(LargeContentProperty); }
            set { SetValue(LargeContentProperty, value); }
        }

        public FluidContentControlState State
        {
            get { return (FluidContentControlState)GetValue(StateProperty); }
            set { SetValue(StateProperty, value); }
        }
    }
}
