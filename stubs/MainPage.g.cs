// Stand-in for what Silverlight's build generates from MainPage.xaml's x:Class (MainPage.g.cs): a
// field for each x:Name, set after the XAML is loaded.
using System;
using System.Windows;
using System.Windows.Controls;

namespace Horrorszkop
{
    public partial class MainPage
    {
        internal Grid LayoutRoot;
        internal Image imageLeft;
        internal DatePicker DatePickerDatum;
        internal Image imageRight;
        internal Button ButtonHorrorszkop;
        internal TextBox TextBoxHorrorszkop;

        public void InitializeComponent()
        {
            Application.LoadComponent(this, new Uri("/Horrorszkop;component/MainPage.xaml", UriKind.Relative));
            LayoutRoot = (Grid)Find("LayoutRoot");
            imageLeft = (Image)Find("imageLeft");
            DatePickerDatum = (DatePicker)Find("DatePickerDatum");
            imageRight = (Image)Find("imageRight");
            ButtonHorrorszkop = (Button)Find("ButtonHorrorszkop");
            TextBoxHorrorszkop = (TextBox)Find("TextBoxHorrorszkop");
        }

        // A name that MainPage.xaml no longer has stops the page here, where the real build would
        // not compile.
        private object Find(string name)
        {
            return FindName(name) ?? throw new InvalidOperationException(name + " is not in MainPage.xaml");
        }
    }
}
