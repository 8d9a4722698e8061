/*
 * Wraps a phone calendar Appointment for binding and derives lunar calendar values from its start
 * time. Setting Appointment rebuilds the AmLich from StartTime and raises notices for both
 * properties. The other read-only properties build fresh values from AppointmentAmLich on each get
 * and raise no notices of their own. Reading any of them before Appointment or AppointmentAmLich
 * is set throws, because AppointmentAmLich is still null.
 */
using System;
using System.ComponentModel;
using Microsoft.Phone.UserData;
using DichHocLibs;
using CloudLunarCalendar.Resources;

namespace CloudLunarCalendar.ViewModels
{
    public class AppointmentViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        private Appointment _appointment;

        public Appointment Appointment
        {
            get { return _appointment; }
            set
            {
                _appointment = value;
                // StartTime is read before any notice is raised, so a null value throws here after
                // _appointment has already been replaced.
                this._appointmentAmLich = new AmLich(_appointment.StartTime);

                NotifyPropertyChanged("Appointment");
                NotifyPropertyChanged("AppointmentAmLich");
            }
        }

        private AmLich _appointmentAmLich;
        public AmLich AppointmentAmLich
        {
            get
            {
                return _appointmentAmLich;
            }
            set
            {
                // Setting this directly leaves Appointment unchanged, so the two can then describe
                // different dates.
                _appointmentAmLich = value;
                NotifyPropertyChanged("AppointmentAmLich");
            }
        }

        public NapAm NgayNapAm
        {
            get
            {
                return new NapAm(AppointmentAmLich.NgayCanChi);
            }
        }

        public NapAm ThangNapAm
        {
            get
            {
                return new NapAm(AppointmentAmLich.ThangCanChi);
            }
        }

        public NapAm NamNapAm
        {
            get
            {
                return new NapAm(AppointmentAmLich.NamCanChi);
            }
        }

        public string HoangHacDao
        {
            get
            {
                if (DichHoc.IsHoangDao(AppointmentAmLich.SaoHoangDao))
                    return AppResources.HoangDao;
                return AppResources.HacDao;
            }
        }

        public string GioHoangHacDao
        {
            get
            {
                // Same test as HoangHacDao, applied to the star of GioAmLich instead of the day's.
                if (DichHoc.IsHoangDao(AppointmentAmLich.GioAmLich.SaoHoangDao))
                    return AppResources.HoangDao;
                return AppResources.HacDao;
            }
        }

        public string Sao28BatTuTinhChat
        {
            get
            {
                // The enum value is the index into DichHoc.Sao28TotXau, so that array's order must
                // follow the enum's numbering.
                int i = (int)this.AppointmentAmLich.SaoNhiThapBatTu;
                return DichHoc.Sao28TotXau[i];
            }
        }

        public string Truc12TinhChat
        {
            get
            {
                // Truc is used directly as the index into Truc12TotXau.
                return DichHoc.Truc12TotXau[this.AppointmentAmLich.Truc];
            }
        }

        private void NotifyPropertyChanged(String propertyName)
        {
            // Copying the handler first means a subscriber removed between the check and the call
            // cannot cause a call on null.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (null != handler)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
