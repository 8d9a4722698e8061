/*
 * Loads phone calendar appointments from 90 days before to 90 days after now. Those with a
 * non-empty subject are grouped by start date into LunarAppointmentViewModel entries. The class
 * exposes the groups plus three picks among them: the first group dated today or later, the group
 * to view, and the last group. LoadData starts the asynchronous search, and
 * Appointments_SearchCompleted fills LunarAppointments and sets the picks; each change raises
 * PropertyChanged for bindings.
 */
using System.Collections.ObjectModel;
using Microsoft.Phone.UserData;
using System.Linq;
using System.ComponentModel;
using System;
using DichHocLibs;

namespace CloudLunarCalendar.ViewModels
{
    public class LiveCalendarViewModel : INotifyPropertyChanged
    {
        Appointments _appointments;

        public Appointments UserDataAppointments
        {
            get { return _appointments; }
            set
            {
                _appointments = value;
                NotifyPropertyChanged("UserDataAppointments");
            }
        }

        public ObservableCollection<LunarAppointmentViewModel> LunarAppointments { get; private set; }

        LunarAppointmentViewModel _currentLunarAppointment;
        public LunarAppointmentViewModel CurrentLunarAppointment
        {
            get { return _currentLunarAppointment; }
            set
            {
                _currentLunarAppointment = value;
                NotifyPropertyChanged("CurrentLunarAppointment");
            }
        }

        LunarAppointmentViewModel _lunarAppointmentToView;
        public LunarAppointmentViewModel LunarAppointmentToView
        {
            get { return _lunarAppointmentToView; }
            set
            {
                _lunarAppointmentToView = value;
                NotifyPropertyChanged("LunarAppointmentToView");
            }
        }

        LunarAppointmentViewModel _lastLunarAppointment;
        public LunarAppointmentViewModel LastLunarAppointment
        {
            get { return _lastLunarAppointment; }
            set
            {
                _lastLunarAppointment = value;
                NotifyPropertyChanged("LastLunarAppointment");
            }
        }

        AppointmentViewModel _selectedAppointment;
        public AppointmentViewModel SelectedAppointment
        {
            get { return _selectedAppointment; }
            set
            {
                _selectedAppointment = value;
                NotifyPropertyChanged("SelectedAppointment");
            }
        }

        public bool IsDataLoaded
        {
            get;
            private set;
        }

        public LiveCalendarViewModel()
        {
            LunarAppointments = new ObservableCollection<LunarAppointmentViewModel>();
        }

        #region LoadData
        /// <summary>
        /// IsDataLoaded becomes true as soon as the search is started, before any results arrive,
        /// so callers that check it will not start a second search.
        /// </summary>
        public void LoadData()
        {
            UserDataAppointments = new Appointments();

            UserDataAppointments.SearchCompleted += new EventHandler<AppointmentsSearchEventArgs>(Appointments_SearchCompleted);
            // At most 500 appointments are requested, with null passed as the search state object.
            UserDataAppointments.SearchAsync(DateTime.Now.AddDays(-90), DateTime.Now.AddDays(90), 500, null);

            IsDataLoaded = true;
        }
        #endregion

        void Appointments_SearchCompleted(object sender, AppointmentsSearchEventArgs e)
        {
            try
            {
                // Grouping by StartTime.Date puts, e.g., a 09:00 and a 14:00 meeting on the same
                // day into one group keyed at that day's midnight. Groups come out in the order
                // their first appointment appears in the results.
                var groupAppointment = from appointment in e.Results
                                       where !String.IsNullOrEmpty(appointment.Subject)
                                       group appointment by appointment.StartTime.Date;

                foreach (var sequence in groupAppointment)
                {
                    var g = new LunarAppointmentViewModel();
                    g.AppointmentDate = sequence.Key;
                    foreach (Appointment appointment in sequence)
                    {
                        g.Appointments.Add(appointment);
                    }

                    // Only the first qualifying group is kept; once CurrentLunarAppointment is
                    // set, later groups are not considered. The test compares against today's
                    // midnight, so a group dated today qualifies.
                    if (CurrentLunarAppointment == null)
                    {
                        if (sequence.Key >= new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day))
                        {
                            CurrentLunarAppointment = g;
                        }
                    }
                    LunarAppointments.Add(g);
                }

                // With no groups, Last() throws and the empty catch ends the handler, leaving
                // LastLunarAppointment and LunarAppointmentToView unchanged.
                LastLunarAppointment = LunarAppointments.Last();

                int indexToView = LunarAppointments.IndexOf(CurrentLunarAppointment);
                // IndexOf gives -1 when CurrentLunarAppointment is null, so the second branch then
                // assigns null.
                LunarAppointmentToView = (indexToView > 0) ? LunarAppointments[indexToView] : CurrentLunarAppointment;
            }
            catch (Exception)
            {
            }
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
