/*
 * Code-behind for the about page; its constructor only loads the XAML-defined layout.
 */
using Microsoft.Phone.Controls;
using System.Windows;
using System.Windows.Controls;
namespace CloudLunarCalendar.Views
{
    public partial class AboutPage : PhoneApplicationPage
    {
        public AboutPage()
        {
            InitializeComponent();
        }
    }
}
