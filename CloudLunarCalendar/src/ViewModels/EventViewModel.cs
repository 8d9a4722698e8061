/*
 * Holds the editable fields of a calendar event for binding, each raising PropertyChanged when
 * set. Subject, Note and Location throw on an empty or null new value and record the outcome in
 * IsNotValid. Date and time are kept apart: StartDate and EndDate carry the day and refresh a
 * lunar date text, StartTime and EndTime carry the time of day, and StartDateTime and EndDateTime
 * join them when read. Visibility and the joined date-times are computed on each get and raise no
 * notices.
 */
using System;
using System.ComponentModel;
using DichHocLibs;

namespace CloudLunarCalendar.ViewModels
{
    public class EventViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        private string _subject;

        public string Subject
        {
            get { return _subject; }
            set
            {
                // Assigning the current value stores nothing, so a null field set to null never
                // reaches the empty check.
                if (_subject != value)
                {
                    if (String.IsNullOrEmpty(value))
                    {
                        // An empty value is not stored. The previous subject stays and IsNotValid
                        // is set before the throw; any value that is not empty clears it.
                        this.IsNotValid = true;
                        throw new Exception("Cannot empty!");
                    }
                    _subject = value;
                    NotifyPropertyChanged("Subject");
                }
                // Also reached when the stored value is assigned again, including null over null,
                // so a repeat clears IsNotValid too.
                this.IsNotValid = false;
            }
        }

        private string _note;

        public string Note
        {
            get { return _note; }
            set
            {
                // Same rule as Subject: an empty value throws, keeps the stored note and sets
                // IsNotValid.
                if (_note != value)
                {
                    if (String.IsNullOrEmpty(value))
                    {
                        this.IsNotValid = true;
                        throw new Exception("Cannot empty!");
                    }
                    _note = value;
                    NotifyPropertyChanged("Note");
                }
                this.IsNotValid = false;
            }
        }

        private string _location;

        public string Location
        {
            get { return _location; }
            set
            {
                // Same rule again, for the location.
                if (_location != value)
                {
                    if (String.IsNullOrEmpty(value))
                    {
                        this.IsNotValid = true;
                        throw new Exception("Cannot empty!");
                    }
                    _location = value;
                    NotifyPropertyChanged("Location");
                }
                this.IsNotValid = false;
            }
        }

        private DateTime _startDate;

        public DateTime StartDate
        {
            get { return _startDate; }
            set 
            {
                _startDate = value;
                // The text is built day/month/year with no zero padding, so a lunar day 5 of month
                // 8 in year 2014 gives "5/8/2014 (AL)".
                var amlich = new LunarDate(_startDate);
                StartAmLich = amlich.Day + "/" + amlich.Month + "/" + amlich.Year + " (AL)";
                NotifyPropertyChanged("StartDate");
                // The StartAmLich setter has already raised this notice, so listeners see it twice
                // for each StartDate change.
                NotifyPropertyChanged("StartAmLich");
            }
        }

        private DateTime _startTime;

        public DateTime StartTime
        {
            get { return _startTime; }
            set 
            { 
                // Only the time of day of this value is used, by StartDateTime; its date part is
                // ignored.
                _startTime = value;
                NotifyPropertyChanged("StartTime");
            }
        }

        public DateTime StartDateTime
        {
            get
            {
                // The date comes from StartDate and the hour, minute and second from StartTime;
                // milliseconds are dropped. StartDate at 09:00 on some day and StartTime
                // 14:30:15.250 give that day at 14:30:15. No notice is raised under this name when
                // either part changes.
                return this.StartDate.Date.AddHours(this.StartTime.Hour).AddMinutes(this.StartTime.Minute).AddSeconds(this.StartTime.Second);
            }
        }

        private DateTime _endDate;
        public DateTime EndDate
        {
            get { return _endDate; }
            set 
            { 
                _endDate = value;
                var amlich = new LunarDate(_endDate);
                EndAmLich = amlich.Day + "/" + amlich.Month + "/" + amlich.Year + " (AL)";
                NotifyPropertyChanged("EndDate");
                NotifyPropertyChanged("EndAmLich");
            }
        }

        public DateTime EndDateTime
        {
            get
            {
                // Same join as StartDateTime, from EndDate and EndTime.
                return this.EndDate.Date.AddHours(this.EndTime.Hour).AddMinutes(this.EndTime.Minute).AddSeconds(this.EndTime.Second);
            }
        }

        private DateTime _endTime;

        public DateTime EndTime
        {
            get { return _endTime; }
            set { _endTime = value; NotifyPropertyChanged("EndTime"); }
        }

        private bool _isPrivate;

        public bool IsPrivate
        {
            get { return _isPrivate; }
            set 
            {
                _isPrivate = value;
                NotifyPropertyChanged("IsPrivate");
            }
        }

        public string Visibility
        {
            get
            {
                // Maps the flag to one of the two EventVisibility strings; the IsPrivate setter
                // raises no notice for this property.
                return this.IsPrivate ? EventVisibility.pri : EventVisibility.pub;
            }
        }

        private string _availability;

        public string Availability
        {
            get { return _availability; }
            set
            {
                _availability = value;
                NotifyPropertyChanged("Availability");
            }
        }

        private bool _isAllDay;

        public bool IsAllDay
        {
            get { return _isAllDay; }
            set 
            { 
                // Only stored; the date and time properties here do not consult it.
                _isAllDay = value;
                NotifyPropertyChanged("IsAllDay");
            }
        }

        private string _startAmLich;

        public string StartAmLich
        {
            get { return _startAmLich; }
            // Set by the StartDate setter; a direct assignment leaves it out of step with
            // StartDate.
            set { _startAmLich = value;
            NotifyPropertyChanged("StartAmLich");
            }
        }

        private string _endAmLich;

        public string EndAmLich
        {
            get { return _endAmLich; }
            set { _endAmLich = value;
            NotifyPropertyChanged("EndAmLich");
            }
        }
        /// <summary>
        /// Set only by the three text setters: true after a rejected empty value, false after an
        /// accepted or repeated one.
        /// </summary>
        public bool IsNotValid { private set; get; }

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
