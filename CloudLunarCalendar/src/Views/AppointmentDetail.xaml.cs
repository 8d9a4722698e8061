/*
 * Shows the appointment MainPage stored on App.LongListViewModel, read once at construction, so
 * later selections leave an open page unchanged.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;
using CloudLunarCalendar.ViewModels;

namespace CloudLunarCalendar.Views
{
    public partial class AppointmentDetail : PhoneApplicationPage
    {
        private AppointmentViewModel selectedAppointment;

        public AppointmentDetail()
        {
            InitializeComponent();
            selectedAppointment = App.LongListViewModel.SelectedAppointment;
            DataContext = selectedAppointment;
        }
    }
}
