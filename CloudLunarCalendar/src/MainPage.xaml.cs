/*
 * Main calendar page bound to App.ViewModel, which is loaded on the first navigation here. Tapping
 * an appointment hands it to the detail page through App.LongListViewModel, and the menu and app
 * bar handlers navigate by short relative URIs that pass through the UriMapper App sets on the
 * root frame. The progress bar spins for five seconds after the page loads.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
using CloudLunarCalendar.ViewModels;
using System.Threading;
using System.Windows.Input;

namespace CloudLunarCalendar
{
    public partial class MainPage : PhoneApplicationPage
    {

        public MainPage()
        {
            InitializeComponent();
            this.performanceProgressBar.IsIndeterminate = true;
            this.Loaded += MainPage_Loaded;
        }

        void MainPage_Loaded(object sender, RoutedEventArgs e)
        {
            // The wait runs on a pool thread so the UI thread stays free; BeginInvoke brings the
            // property change back, because controls may only be touched on the UI thread.
            ThreadPool.QueueUserWorkItem((o) =>
            {
                Thread.Sleep(TimeSpan.FromSeconds(5));
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    this.performanceProgressBar.IsIndeterminate = false;
                }));
            });
        }


        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);
            // The flag keeps a return to this page, such as coming back from a detail page, from
            // starting another load.
            if (!App.ViewModel.IsDataLoaded)
            {
                App.ViewModel.LoadData();
            }
            // Assigned after LoadData has been started, so the page binds to the same shared
            // instance on every visit.
            DataContext = App.ViewModel;
        }

        private void SpecialAppointment_Tap(object sender, System.Windows.Input.GestureEventArgs e)
        {
            var selectedAppointment = (sender as ListBox).SelectedValue as Microsoft.Phone.UserData.Appointment;
            // The tapped item is stored where the detail page reads it, on the shared long-list view
            // model, so it can pick it up after navigation.
            App.LongListViewModel.SelectedAppointment = new AppointmentViewModel() { Appointment = selectedAppointment };
            PhoneApplicationFrame frame = App.Current.RootVisual as PhoneApplicationFrame;
            frame.Navigate(new Uri("/AppointmentDetail", UriKind.Relative));
        }

        private void todayBar_Click(object sender, EventArgs e)
        {
            // Scrolling to the last appointment first means the list reaches the target from
            // below; UpdateLayout applies that first scroll so the second ScrollIntoView starts
            // from the new position.
            AppointmentDataList.ScrollIntoView(App.ViewModel.LastLunarAppointment);
            AppointmentDataList.UpdateLayout();
            AppointmentDataList.ScrollIntoView(App.ViewModel.LunarAppointmentToView);
        }

        private void aboutMenu_Click(object sender, EventArgs e)
        {
            PhoneApplicationFrame frame = App.Current.RootVisual as PhoneApplicationFrame;
            frame.Navigate(new Uri("/About", UriKind.Relative));
        }

        private void settingMenu_Click(object sender, EventArgs e)
        {
            PhoneApplicationFrame frame = App.Current.RootVisual as PhoneApplicationFrame;
            frame.Navigate(new Uri("/Settings", UriKind.Relative));
        }

        private void addBar_Click(object sender, EventArgs e)
        {
            PhoneApplicationFrame frame = App.Current.RootVisual as PhoneApplicationFrame;
            frame.Navigate(new Uri("/CreateEvent", UriKind.Relative));
        }
    }
}
