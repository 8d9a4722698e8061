/*
 * Code-behind for a page that shows App.LongListViewModel in a LongList control. On arrival it
 * loads the data once and binds it. The app bar and menu handlers jump to today's group or
 * navigate to other pages, and tapping an item stores it as the selected appointment before
 * opening the detail page.
 */
using Microsoft.Phone.Controls;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using Microsoft.Phone.Shell;
using CloudLunarCalendar.ViewModels;
using CloudLunarCalendar.Resources;
using DichHocLibs;

namespace CloudLunarCalendar.Views
{
    public partial class LongListSelectorPage : PhoneApplicationPage
    {
        #region Constructor
        public LongListSelectorPage()
        {
            InitializeComponent();
        }
        #endregion

        #region OnNavigatedTo
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);
            // Load the items only 1 time
            if (!App.LongListViewModel.IsDataLoaded)
            {
                App.LongListViewModel.LoadData();
            }
            // DataContext is set on every navigation to this page, including returns from other
            // pages.
            DataContext = App.LongListViewModel;
        }
        #endregion

        #region Click Event
        private void todayBar_Click(object sender, EventArgs e)
        {
            LongList.ScrollToGroup(App.LongListViewModel.CurrentGroup);
        }

        private void aboutMenu_Click(object sender, EventArgs e)
        {
            var rootFrame = Application.Current.RootVisual as PhoneApplicationFrame;
            rootFrame.Navigate(new Uri("/About", UriKind.Relative));
        }

        private void settingMenu_Click(object sender, EventArgs e)
        {
            var rootFrame = Application.Current.RootVisual as PhoneApplicationFrame;
            rootFrame.Navigate(new Uri("/Settings", UriKind.Relative));
        }
                
        private void addBar_Click(object sender, EventArgs e)
        {
            var rootFrame = Application.Current.RootVisual as PhoneApplicationFrame;
            rootFrame.Navigate(new Uri("/CreateEvent", UriKind.Relative));
        }
        #endregion


        private void Grid_Tap(object sender, System.Windows.Input.GestureEventArgs e)
        {
            // The as-cast yields null when the selected item is not an Appointment, and that null
            // is still wrapped and stored.
            var appointment = LongList.SelectedItem as Microsoft.Phone.UserData.Appointment;

            // The selection is stored on the shared view model before navigating, so it is already
            // set when the detail page opens.
            App.LongListViewModel.SelectedAppointment = new AppointmentViewModel() { Appointment = appointment };
            var rootFrame = Application.Current.RootVisual as PhoneApplicationFrame;
            rootFrame.Navigate(new Uri("/AppointmentDetail", UriKind.Relative));

        }
    }
}
