/*
 * Main menu page that navigates to the Huyen Khong input, Bat Trach input and About pages. It
 * keeps a visit counter under "Count" in isolated storage settings. OnNavigatedTo reads the
 * counter into the count field and stores it plus one. MainPage_Loaded checks that field: in trial
 * mode, once it reaches 10, the first two application bar menu items are disabled and relabelled
 * "Trial".
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
using System.IO.IsolatedStorage;

namespace PhongThuyWP7
{
    public partial class MainPage : PhoneApplicationPage
    {
        /// <summary>
        /// Holds the stored counter as it was before this visit's increment. It stays 0 on the
        /// first visit, when no "Count" key exists yet.
        /// </summary>
        int count;

        // Constructor
        public MainPage()
        {
            InitializeComponent();

            this.Loaded += new RoutedEventHandler(MainPage_Loaded);
        }

        /// <summary>
        /// Nothing in this page re-enables the menu items once they are disabled.
        /// </summary>
        private void MainPage_Loaded(object sender, RoutedEventArgs e)
        {
            // restrict 10 times if trial
            if (App.IsTrial && count >= 10)
            {
                (this.ApplicationBar.MenuItems[0] as ApplicationBarMenuItem).IsEnabled = false;
                (this.ApplicationBar.MenuItems[0] as ApplicationBarMenuItem).Text = "Trial";
                (this.ApplicationBar.MenuItems[1] as ApplicationBarMenuItem).IsEnabled = false;
                (this.ApplicationBar.MenuItems[1] as ApplicationBarMenuItem).Text = "Trial";
            }
        }

        private void huyenKhong_Click(object sender, EventArgs e)
        {
            // Navigate to the new page
            (Application.Current.RootVisual as PhoneApplicationFrame).Navigate(new Uri("/HuyenKhongInput", UriKind.Relative));

        }

        private void batTrach_Click(object sender, EventArgs e)
        {
            // Navigate to the new page
            (Application.Current.RootVisual as PhoneApplicationFrame).Navigate(new Uri("/BatTrachInput", UriKind.Relative));
        }

        private void aboutMenu_Click(object sender, EventArgs e)
        {
            (Application.Current.RootVisual as PhoneApplicationFrame).Navigate(new Uri("/About", UriKind.Relative));
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);

            // restrict 10 times if trial
            var settings = IsolatedStorageSettings.ApplicationSettings;
            if(settings.Contains("Count"))
            {
                // Example: a stored 9 sets count to 9 and stores 10, and the next visit reads
                // count as 10, which triggers the trial limit. Counting from the first visit, the
                // limit starts at the eleventh navigation to this page, and back navigations also
                // count.
                count = (int)settings["Count"];
                settings["Count"] = count + 1;
            }
            else
            {
                // The first visit stores 1 without touching count.
                settings["Count"] = 1;
            }

        }
    }
}
