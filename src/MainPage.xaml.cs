/*
 * Page code-behind: on load it preselects today's date, and on each click it copies the picked
 * date into one long-lived THorrorszkop and shows the generated text.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Horrorszkop
{
    public partial class MainPage : UserControl
    {
        private THorrorszkop Horrorszkop;

        public MainPage()
        {
            InitializeComponent();
            Horrorszkop = new THorrorszkop();
        }

        private void ButtonHorrorszkop_Click(object sender, RoutedEventArgs e)
        {
            // With no date selected the click does nothing, and the previous text stays.
            if (!this.DatePickerDatum.SelectedDate.HasValue)
                return;
            DateTime Datum =  this.DatePickerDatum.SelectedDate.Value;
            Horrorszkop.SzuletesiDatum = Datum;
            TextBoxHorrorszkop.Text = Horrorszkop.GetHoroszkop();
            
        
        }

        private void TextBoxHorrorszkop_Loaded(object sender, RoutedEventArgs e)
        {
            DatePickerDatum.SelectedDate = DateTime.Now;
        }
    }
}
