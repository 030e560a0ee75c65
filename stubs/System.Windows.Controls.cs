// Stand-in for Silverlight's controls (System.Windows.Controls, DatePicker from its SDK): the
// elements of MainPage.xaml with only the members that src/ and the XAML use. Nothing is drawn.
using System;
using System.Collections.Generic;

namespace System.Windows.Controls
{
    public class UserControl : FrameworkElement
    {
        public UIElement Content { get; set; }
    }

    public class Grid : FrameworkElement
    {
        public List<UIElement> Children { get; } = new List<UIElement>();
    }

    public class Image : FrameworkElement
    {
    }

    public class DatePicker : FrameworkElement
    {
        public DateTime? SelectedDate { get; set; }
    }

    public class TextBox : FrameworkElement
    {
        public string Text { get; set; } = "";
    }

    public class Button : FrameworkElement
    {
        public event EventHandler<RoutedEventArgs> Click;

        internal void OnClick()
        {
            Click?.Invoke(this, new RoutedEventArgs());
        }
    }
}
