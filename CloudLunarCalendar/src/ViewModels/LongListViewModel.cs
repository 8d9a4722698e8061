/*
 * Loads phone calendar appointments into per-day groups for a grouped list and picks the first
 * group dated today or later as CurrentGroup. LoadData starts an asynchronous search, and its
 * completion handler builds List and CurrentGroup and only then clears IsNotCompleteLoaded, so
 * that flag, not IsDataLoaded, shows when results are in. The one instance shared through App also
 * carries SelectedAppointment from MainPage to AppointmentDetail.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.Phone.UserData;
using System.Collections.ObjectModel;
using System.Windows;
using DichHocLibs;

namespace CloudLunarCalendar.ViewModels
{
    public class LongListViewModel : INotifyPropertyChanged
    {
        #region Private members

        private Appointments _appointments;
        private IEnumerable<GroupingLayer<DateTime, Appointment>> _list;
        private GroupingLayer<DateTime, Appointment> _currentGroup;
        /// <summary>
        /// Written by MainPage and read once in AppointmentDetail's constructor, so it must be set
        /// before that navigation.
        /// </summary>
        private AppointmentViewModel _selectedAppointment;
        private bool _isNotCompleteLoaded;

        #endregion

        #region Public properties

        public Appointments UserDataAppointments
        {
            get
            {
                return _appointments;
            }
            set
            {
                _appointments = value;
                NotifyPropertyChanged("UserDataAppointments");
            }
        }

        public IEnumerable<GroupingLayer<DateTime, Appointment>> List
        {
            get
            {
                return _list;
            }
            set
            {
                _list = value;
                NotifyPropertyChanged("List");
            }
        }

        public GroupingLayer<DateTime, Appointment> CurrentGroup
        {
            get
            {
                return _currentGroup;
            }
            set
            {
                _currentGroup = value;
                NotifyPropertyChanged("CurrentGroup");
            }
        }

        /// <summary>
        /// Selected event property
        /// </summary>
        public AppointmentViewModel SelectedAppointment
        {
            get
            {
                return _selectedAppointment;
            }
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

        public bool IsNotCompleteLoaded
        {
            get
            {
                return _isNotCompleteLoaded;
            }
            set
            {
                _isNotCompleteLoaded = value;
                NotifyPropertyChanged("IsNotCompleteLoaded");
            }
        }

        #endregion

        public LongListViewModel()
        {
            // Stays true until the search completes without an exception.
            IsNotCompleteLoaded = true;
            // An empty collection gives bindings a non-null list until the search result replaces
            // it.
            List = new ObservableCollection<GroupingLayer<DateTime, Appointment>>();
        }

        public void LoadData()
        {
            UserDataAppointments = new Appointments();
            var outlookCalendar = (from p in UserDataAppointments.Accounts
                                   where p.Kind == StorageKind.Outlook
                                   select p).FirstOrDefault();
            var liveCalendar = (from p in UserDataAppointments.Accounts
                                     where p.Kind == StorageKind.WindowsLive
                                     select p).FirstOrDefault();

            // The handler is attached before SearchAsync so the completion cannot be missed.
            UserDataAppointments.SearchCompleted += new EventHandler<AppointmentsSearchEventArgs>(Appointments_SearchCompleted);
            // The window runs from 90 days before now to 120 days after, with at most 1000
            // appointments returned and no state object.
            UserDataAppointments.SearchAsync(DateTime.Now.AddDays(-90), DateTime.Now.AddDays(120), 1000, null);
            // Set right after the search starts, so it means a load is under way, not that List is
            // filled.
            IsDataLoaded = true;
        }

        void Appointments_SearchCompleted(object sender, AppointmentsSearchEventArgs e)
        {
            try
            {
                // Appointments with a null or empty subject are dropped, and grouping on
                // StartTime.Date puts 08:00 and 23:30 on the same day into one group. The result
                // is a deferred query, so each enumeration of List, here and by bindings, regroups
                // e.Results.
                List = (from item in e.Results
                        where !string.IsNullOrEmpty(item.Subject)
                        group item by item.StartTime.Date).Select(n => new GroupingLayer<DateTime, Appointment>(n));

                // Takes the first group in List order dated today or later; null when there is
                // none.
                CurrentGroup = (from p in List
                                where p.Key.Date >= DateTime.Now.Date
                                select p).FirstOrDefault();

                // If anything above throws, the exception is swallowed and this flag stays true.
                IsNotCompleteLoaded = false;
            }
            catch (Exception)
            {
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        // Used to notify Silverlight that a property has changed.
        private void NotifyPropertyChanged(String propertyName)
        {
            if (null != PropertyChanged)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
