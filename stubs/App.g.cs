// Stand-in for what Silverlight's build generates from App.xaml's x:Class (App.g.cs).
using System;
using System.Windows;

namespace Horrorszkop
{
    public partial class App
    {
        public void InitializeComponent()
        {
            LoadComponent(this, new Uri("/Horrorszkop;component/App.xaml", UriKind.Relative));
        }
    }
}
