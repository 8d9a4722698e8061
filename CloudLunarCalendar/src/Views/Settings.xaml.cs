/*
 * Settings page bound to the shared App.LiveViewModel. When the sign-in button reports a connected
 * session, the page stores the session in App.Session. It also saves the access token under
 * "AccessToken" in isolated storage settings, shows "Connected!", and loads the view-model data if
 * it is not loaded yet.
 */
using System.IO.IsolatedStorage;
using System.Windows;
using Microsoft.Live;
using Microsoft.Live.Controls;
using Microsoft.Phone.Controls;

namespace CloudLunarCalendar.Views
{
    public partial class Settings : PhoneApplicationPage
    {
        public Settings()
        {
            InitializeComponent();
            DataContext = App.LiveViewModel;

        }

        private void SignInButton_SessionChanged(object sender,
            LiveConnectSessionChangedEventArgs e)
        {

            // Any other status leaves the session, the stored token and the status text as they
            // were.
            if (e.Session != null && e.Status == LiveConnectSessionStatus.Connected)
            {
                App.Session = e.Session;
                IsolatedStorageSettings.ApplicationSettings["AccessToken"] = e.Session.AccessToken;
                
                status.Text = "Connected!";

                if (!App.LiveViewModel.IsDataLoaded)
                {
                    App.LiveViewModel.LoadData();
                }
            }
        }
    }
}
