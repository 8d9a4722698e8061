/*
 * Backs a lunar date picker built from three cascading year, month and day lists. Choosing a year
 * rebuilds Months, choosing a month rebuilds Days, and each change keeps the previous pick where
 * it still exists. NgayAmLich converts the picked lunar day to a solar date on every read and
 * wraps it in an AmLich; the remaining read-only properties derive their values from it. The
 * constructor selects today's lunar date, and the three data source properties hand the lists to
 * looping selectors.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Microsoft.Phone.Controls;
using CloudLunarCalendar.DataSources;
using DichHocLibs;
using CloudLunarCalendar.Resources;

namespace CloudLunarCalendar.ViewModels
{
    public class LoopingViewModel : INotifyPropertyChanged
    {
        //Data Loop In
        public ObservableCollection<LoopingData> Years { get; set; }
        public ObservableCollection<LoopingData> Months { get; set; }
        public ObservableCollection<LoopingData> Days { get; set; }

        LoopingData _selectedYear;
        public LoopingData SelectedYear
        {
            get { return _selectedYear; }
            set
            {
                // Reference comparison; Months is rebuilt for the new year and SelectedMonth is
                // looked up in it again (the first month if it is not there, e.g. a leap month),
                // which rebuilds Days as well.
                if (_selectedYear != value)
                {
                    // value must be non-null, since its Number is read to build Months.
                    _selectedYear = value;
                    Months = LoopingDataServices.Months(value.Number);
                    // This step is skipped while no month has been chosen yet, as happens during
                    // construction.
                    if (_selectedMonth != null)
                    {
                        int index = Months.IndexOf(_selectedMonth);
                        SelectedMonth = (index != -1) ? Months[index] : Months[0];
                    }
                    NotifyPropertyChanged("SelectedYear");
                    NotifyPropertyChanged("NgayAmLich");
                }
            }
        }

        LoopingData _selectedMonth;
        public LoopingData SelectedMonth
        {
            get { return _selectedMonth; }
            set
            {
                if (_selectedMonth != value)
                {
                    _selectedMonth = value;
                    // SelectedYear must already be set, because the day list depends on both the
                    // year and the month.
                    Days = LoopingDataServices.Days(SelectedYear, _selectedMonth);
                    int index = Days.IndexOf(this.SelectedDay);
                    // The current day is kept when the new list contains it; otherwise the first
                    // day is chosen. During construction SelectedDay is still null, so Days[0] is
                    // picked.
                    SelectedDay = (index != -1) ? SelectedDay : Days[0];
                    NotifyPropertyChanged("SelectedMonth");
                    NotifyPropertyChanged("SelectedDay");
                    NotifyPropertyChanged("NgayAmLich");
                }
            }
        }

        LoopingData _selectedDay;
        public LoopingData SelectedDay
        {
            get { return _selectedDay; }
            set
            {
                // There is no change test here, so every assignment raises both notifications.
                _selectedDay = value;
                NotifyPropertyChanged("NgayAmLich");
                NotifyPropertyChanged("SelectedDay");
            }
        }

        //set the data source models for loop
        public ListLoopingDataSource<LoopingData> YearDataSource
        {
            get
            {
                // A new source is built on every read, holding the list and selection current at
                // that moment.
                return new ListLoopingDataSource<LoopingData>
                {
                    Items = this.Years,
                    SelectedItem = this.SelectedYear
                };
            }
        }

        public ListLoopingDataSource<LoopingData> MonthDataSource
        {
            get
            {
                return new ListLoopingDataSource<LoopingData>
                {
                    Items = this.Months,
                    SelectedItem = this.SelectedMonth
                };
            }
        }

        public ListLoopingDataSource<LoopingData> DayDataSource
        {
            get
            {
                return new ListLoopingDataSource<LoopingData>
                {
                    Items = this.Days,
                    SelectedItem = this.SelectedDay
                };
            }
        }

        AmLich _amLich;
        public AmLich NgayAmLich
        {
            get
            {
                // The "(N)" marker in Name flags a leap month: n becomes 1 and the number is
                // integer-divided by 10 before conversion, e.g. 40 gives month 4.
                int n = 0;
                int monthNumber = SelectedMonth.Number;
                if (SelectedMonth.Name.IndexOf("(N)") != -1)
                {
                    n = 1;
                    monthNumber = monthNumber / 10;
                }

                // The result is read as day, month and year at indexes 0, 1 and 2. The local UTC
                // offset in hours is passed as the time zone.
                int[] solar = LunarDate.ConvertLunar2Solar(SelectedDay.Number, monthNumber, SelectedYear.Number, n,CurrentTimeZone.TimeZone);
                _amLich = new AmLich(new DateTime(solar[2], solar[1], solar[0]));
                return _amLich;

            }
            set
            {
                _amLich = value;
                NotifyPropertyChanged("NgayAmLich");
            }
        }

        /// <summary>
        /// Each of these reads NgayAmLich again, so each access repeats the lunar-to-solar
        /// conversion.
        /// </summary>
        public NapAm NgayNapAm { get { return new NapAm(NgayAmLich.NgayCanChi); } }
        public NapAm ThangNapAm { get { return new NapAm(NgayAmLich.ThangCanChi); } }
        public NapAm NamNapAm { get { return new NapAm(NgayAmLich.NamCanChi); } }

        public string HoangHacDao
        {
            get
            {
                return (DichHoc.IsHoangDao(NgayAmLich.SaoHoangDao)) ? AppResources.HoangDao : AppResources.HacDao;
            }
        }

        public string GioHoangHacDao
        {
            get
            {
                return (DichHoc.IsHoangDao(NgayAmLich.GioAmLich.SaoHoangDao)) ? AppResources.HoangDao : AppResources.HacDao;
            }
        }

        public string Sao28BatTuTinhChat
        {
            get
            {
                // The star value is cast to int to index the Sao28TotXau table.
                int sao = (int)NgayAmLich.SaoNhiThapBatTu;
                return DichHoc.Sao28TotXau[sao];
            }
        }

        public string Truc12TinhChat
        {
            get
            {
                return DichHoc.Truc12TotXau[NgayAmLich.Truc];
            }
        }

        public LoopingViewModel()
        {
            // Today's lunar date supplies the year, month, day and leap flag used to choose the
            // initial entries.
            LunarDate ld = new LunarDate(DateTime.Now);
            NgayAmLich = new AmLich(DateTime.Now);
            Years = LoopingDataServices.Years();
            // Years is indexed from 1900, so lunar year 2024 maps to index 124.
            SelectedYear = Years[ld.Year - 1900];

            Months = LoopingDataServices.Months(SelectedYear.Number);
            int monthSelectedIndex = ld.Month - 1;
            // A leap month sits right after its regular month in the list, so the index moves one
            // further when today is in the leap month or after it.
            if (ld.Leap != 0 || Months[monthSelectedIndex].Number != ld.Month) monthSelectedIndex++;
            SelectedMonth = Months[monthSelectedIndex];

            // Lunar day d is taken at position d - 1, e.g. day 15 is Days[14]. This replaces the
            // first-day default that the SelectedMonth setter chose.
            Days = LoopingDataServices.Days(SelectedYear, SelectedMonth);
            SelectedDay = Days[ld.Day - 1];
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged(String propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
