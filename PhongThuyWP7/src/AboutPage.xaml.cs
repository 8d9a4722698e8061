/*
 * Code-behind for the about page; it only loads the page's XAML layout.
 */
using Microsoft.Phone.Controls;

namespace PhongThuyWP7
{
    public partial class AboutPage : PhoneApplicationPage
    {
        // Constructor
        public AboutPage()
        {
            InitializeComponent();
        }
    }
}
