/*
 * Holds the signed-in user's display name and picture location for binding, filled by two Live
 * Connect GET requests, "me" and "me/picture", made with App.Session. Each response comes back on
 * its own callback and sets one property, whose setter raises PropertyChanged, so bound views
 * update whenever either result arrives, in any order.
 */
using System;
using System.ComponentModel;
using Microsoft.Live;
using System.Windows.Controls;

namespace CloudLunarCalendar.ViewModels
{
    public class LiveServicesViewModel : INotifyPropertyChanged
    {
        private string _profileImage;
        private string _fullName;

        public LiveServicesViewModel() { }

        public string ProfileImage
        {
            get
            {
                return _profileImage;
            }
            set
            {
                _profileImage = value;
                NotifyPropertyChanged("ProfileImage");
            }
        }

        public string FullName
        {
            get
            {
                return _fullName;
            }
            set
            {
                _fullName = value;
                NotifyPropertyChanged("FullName");
            }
        }

        public bool IsDataLoaded
        {
            get;
            private set;
        }

        public void LoadData()
        {
            GetProfileData();
            // The flag turns true once both requests are sent; it does not mean the name or
            // picture has arrived.
            this.IsDataLoaded = true;
        }

        private void GetProfileData()
        {
            // App.Session must already hold a signed-in session when LoadData runs, since both
            // clients are built from it.
            LiveConnectClient clientGetMe = new LiveConnectClient(App.Session);
            clientGetMe.GetCompleted += new EventHandler<LiveOperationCompletedEventArgs>(clientGetMe_GetCompleted);
            clientGetMe.GetAsync("me");

            LiveConnectClient clientGetPicture = new LiveConnectClient(App.Session);
            clientGetPicture.GetCompleted += new EventHandler<LiveOperationCompletedEventArgs>(clientGetPicture_GetCompleted);
            clientGetPicture.GetAsync("me/picture");
        }

        private void clientGetPicture_GetCompleted(object sender, LiveOperationCompletedEventArgs e)
        {
            // On error the property keeps its previous value, null at first, and nothing is
            // reported.
            if (e.Error == null)
            {
                ProfileImage = (string)e.Result["location"];
            }
        }

        private void clientGetMe_GetCompleted(object sender, LiveOperationCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                FullName = (string)e.Result["name"];
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged(String propertyName)
        {
            // Copying to a local means a handler removed between the check and the call cannot
            // leave a null delegate to invoke.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (null != handler)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
