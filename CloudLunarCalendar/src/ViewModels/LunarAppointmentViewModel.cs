/*
 * Represents one calendar day's group of appointments together with its lunar date. Setting
 * AppointmentDate recomputes SuKienAmLich from it, and both changes are announced to bindings.
 */
using System.Collections.ObjectModel;
using Microsoft.Phone.UserData;
using System.ComponentModel;
using System;
using DichHocLibs;

namespace CloudLunarCalendar.ViewModels
{
    public class LunarAppointmentViewModel : INotifyPropertyChanged
    {
        DateTime _appointmentDate;

        public DateTime AppointmentDate
        {
            get { return _appointmentDate; }
            set
            {
                _appointmentDate = value;
                // Because the lunar value is assigned through the SuKienAmLich property, setting
                // only AppointmentDate keeps the lunar value matching the new date.
                SuKienAmLich = new AmLich(_appointmentDate);
                NotifyPropertyChanged("AppointmentDate");
                NotifyPropertyChanged("SuKienAmLich");
            }
        }

        public ObservableCollection<Appointment> Appointments { get; private set; }

        AmLich _suKienAmLich;
        public AmLich SuKienAmLich
        {
            get { return _suKienAmLich; }
            set
            {
                _suKienAmLich = value;
                NotifyPropertyChanged("SuKienAmLich");
            }
        }

        public LunarAppointmentViewModel()
        {
            // The collection is created once and has a private setter, so callers add items to it
            // rather than replacing it.
            Appointments = new ObservableCollection<Appointment>();
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged(String propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (null != handler)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
