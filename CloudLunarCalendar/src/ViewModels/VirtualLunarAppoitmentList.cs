/*
 * Loads calendar appointments once at construction and turns them into one
 * LunarAppointmentViewModel per start date, appended to LunarAppointmentList when the asynchronous
 * search completes. The IList and IList<T> implementations expose that collection by position
 * alone, so a consumer reading Count and the non-generic indexer sees the day groups, none at
 * first and more once results arrive.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Phone.UserData;
using DichHocLibs;

namespace CloudLunarCalendar.ViewModels
{
    /// <summary>
    /// Count is the number of day groups found so far; only the non-generic indexer returns items,
    /// and all other members throw.
    /// </summary>
    public class VirtualLunarAppoitmentList : IList<LunarAppointmentViewModel>, IList
    {
        /// <summary>
        /// Backing store read by Count and the IList indexer; replacing it through the setter
        /// changes what both report.
        /// </summary>
        public ObservableCollection<LunarAppointmentViewModel> LunarAppointmentList { get; set; }

        public VirtualLunarAppoitmentList()
        {
            LunarAppointmentList = new ObservableCollection<LunarAppointmentViewModel>();
            // The search starts here, so Count is 0 right after construction.
            LoadData();
        }

        public void LoadData()
        {
            // Each call creates its own Appointments and appends its groups, so calling LoadData
            // again adds a second copy of each day instead of replacing the first.
            var appointments = new Appointments();
            var outlookCalendar = (from p in appointments.Accounts
                                   where p.Kind == Microsoft.Phone.UserData.StorageKind.Outlook
                                   select p).FirstOrDefault();
            var liveCalendar = (from p in appointments.Accounts
                                     where p.Kind == Microsoft.Phone.UserData.StorageKind.WindowsLive
                                     select p).FirstOrDefault();
            // The handler is attached before SearchAsync so the completion cannot be missed.
            appointments.SearchCompleted += new EventHandler<Microsoft.Phone.UserData.AppointmentsSearchEventArgs>(Appointments_SearchCompleted);
            // The window runs from 365 days before now to 1000 days after, capped at 1000
            // appointments, with no state object.
            appointments.SearchAsync(DateTime.Now.AddDays(-365), DateTime.Now.AddDays(1000), 1000, null);
        }

        void Appointments_SearchCompleted(object sender, Microsoft.Phone.UserData.AppointmentsSearchEventArgs e)
        {
            // If anything below throws, the groups already added stay in the list and the rest are
            // dropped without notice.
            try
            {
                // Appointments with a null or empty subject are skipped and the rest are grouped
                // by the calendar date of StartTime; the query is deferred, so it actually runs in
                // the foreach, inside the try.
                var groupList = from appointment in e.Results
                                where !string.IsNullOrEmpty(appointment.Subject)
                                group appointment by appointment.StartTime.Date;

                // Groups come out in order of each date's first appearance in e.Results, one view
                // model per distinct date holding all of that day's appointments.
                foreach (var item in groupList)
                {
                    LunarAppointmentViewModel lunarAppointment = new LunarAppointmentViewModel();
                    lunarAppointment.AppointmentDate = item.Key;
                    foreach (var appointment in item)
                    {
                        lunarAppointment.Appointments.Add(appointment);
                    }
                    // Each group is appended as soon as it is filled, so Count grows one group at
                    // a time during this loop.
                    this.LunarAppointmentList.Add(lunarAppointment);
                }
            }
            catch (Exception)
            {
            }
        }

        #region IList<LunarAppointmentViewModel> Members

        public int IndexOf(LunarAppointmentViewModel item)
        {
            throw new NotImplementedException();
        }

        public void Insert(int index, LunarAppointmentViewModel item)
        {
            throw new NotImplementedException();
        }

        public void RemoveAt(int index)
        {
            throw new NotImplementedException();
        }

        public LunarAppointmentViewModel this[int index]
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        #endregion

        #region ICollection<LunarAppointmentViewModel> Members

        public void Add(LunarAppointmentViewModel item)
        {
            throw new NotImplementedException();
        }

        public void Clear()
        {
            throw new NotImplementedException();
        }

        public bool Contains(LunarAppointmentViewModel item)
        {
            throw new NotImplementedException();
        }

        public void CopyTo(LunarAppointmentViewModel[] array, int arrayIndex)
        {
            throw new NotImplementedException();
        }

        public int Count
        {
            // Follows LunarAppointmentList, so a list control asks only for items that exist.
            get { return LunarAppointmentList.Count; }
        }

        public bool IsReadOnly
        {
            get { throw new NotImplementedException(); }
        }

        public bool Remove(LunarAppointmentViewModel item)
        {
            throw new NotImplementedException();
        }

        #endregion

        #region IEnumerable<LunarAppointmentViewModel> Members

        public IEnumerator<LunarAppointmentViewModel> GetEnumerator()
        {
            throw new NotImplementedException();
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            throw new NotImplementedException();
        }

        #endregion

        #region IList Members

        public int Add(object value)
        {
            throw new NotImplementedException();
        }

        public bool Contains(object value)
        {
            throw new NotImplementedException();
        }

        public int IndexOf(object value)
        {
            throw new NotImplementedException();
        }

        public void Insert(int index, object value)
        {
            throw new NotImplementedException();
        }

        public bool IsFixedSize
        {
            get { throw new NotImplementedException(); }
        }

        public void Remove(object value)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// An explicit implementation, reachable only through an IList reference: ((IList)list)[0]
        /// returns the first day group.
        /// </summary>
        object System.Collections.IList.this[int index]
        {
            get
            {
                // The index must lie from 0 to Count - 1, otherwise the ObservableCollection
                // throws ArgumentOutOfRangeException.
                return LunarAppointmentList[index];
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        #endregion

        #region ICollection Members

        public void CopyTo(Array array, int index)
        {
            throw new NotImplementedException();
        }

        public bool IsSynchronized
        {
            get { throw new NotImplementedException(); }
        }

        public object SyncRoot
        {
            get { throw new NotImplementedException(); }
        }

        #endregion
    }
}
