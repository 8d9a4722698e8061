/*
 * Phone page for choosing a date on three looping wheels for year, month and day, backed by one
 * LoopingViewModel shared by every instance of the page. When a wheel expands, the other two
 * collapse; on each expand or collapse the page copies wheel selections into the view model and
 * reassigns data sources, so the month and day wheels follow the chosen year and month. OK stores
 * all three selections, sets Value from the view model and navigates back; Cancel navigates back
 * without touching Value.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;
using CloudLunarCalendar.ViewModels;
using Microsoft.Phone.Controls.Primitives;
using CloudLunarCalendar.DataSources;

namespace CloudLunarCalendar.Views
{
    public partial class CustomDatePicker : PhoneApplicationPage, IDateTimePickerPage
    {
        /// <summary>
        /// Static, so selections made on one visit remain when the page is opened again.
        /// </summary>
        private static LoopingViewModel _viewModel;
        /// <summary>
        /// Gets the ViewModel
        /// </summary>
        public static LoopingViewModel ViewModel
        {
            // Created on first read and reused from then on.
            get { return _viewModel ?? (_viewModel = new LoopingViewModel()); }
        }

        public CustomDatePicker()
        {
            InitializeComponent();
            DataContext = ViewModel;
            
            yearSelector.DataSource = ViewModel.YearDataSource;
            monthSelector.DataSource = ViewModel.MonthDataSource;
            daySelector.DataSource = ViewModel.DayDataSource;

            // Each handler runs on both expand and collapse, since it checks IsExpanded itself
            // before collapsing the others.
            yearSelector.IsExpandedChanged += yearSelector_IsExpandedChanged;
            monthSelector.IsExpandedChanged += monthSelector_IsExpandedChanged;
            daySelector.IsExpandedChanged += daySelector_IsExpandedChanged;
        }

        void daySelector_IsExpandedChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Collapsing an open wheel here raises that wheel's own IsExpandedChanged handler, so
            // its copying steps run as well.
            if (daySelector.IsExpanded)
            {
                yearSelector.IsExpanded = false;
                monthSelector.IsExpanded = false;
            }
            // The month is stored along with the day, so the day source is re-read for the month
            // currently shown.
            ViewModel.SelectedMonth = monthSelector.DataSource.SelectedItem as LoopingData;
            ViewModel.SelectedDay = daySelector.DataSource.SelectedItem as LoopingData;
            daySelector.DataSource = ViewModel.DayDataSource;
        }

        void monthSelector_IsExpandedChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (monthSelector.IsExpanded)
            {
                yearSelector.IsExpanded = false;
                daySelector.IsExpanded = false;
            }
            // Both month and year are stored before the month and day sources are re-read from the
            // view model.
            ViewModel.SelectedMonth = monthSelector.DataSource.SelectedItem as LoopingData;
            ViewModel.SelectedYear = yearSelector.DataSource.SelectedItem as LoopingData;
            monthSelector.DataSource = ViewModel.MonthDataSource;
            daySelector.DataSource = ViewModel.DayDataSource;
        }

        void yearSelector_IsExpandedChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (yearSelector.IsExpanded)
            {
                monthSelector.IsExpanded = false;
                daySelector.IsExpanded = false;
            }
            // The year is stored, and the month and day wheels show that year's months and days.
            ViewModel.SelectedYear = yearSelector.DataSource.SelectedItem as LoopingData;
            monthSelector.DataSource = ViewModel.MonthDataSource;
            daySelector.DataSource = ViewModel.DayDataSource;
        }
        public DateTime? Value { get; set; }

        private void Ok_Click(object sender, EventArgs e)
        {
            // All three wheels are copied into the view model before the date is read, so
            // NgayAmLich reflects the final selections even if no wheel was collapsed after the
            // last change.
            ViewModel.SelectedDay = daySelector.DataSource.SelectedItem as LoopingData;
            ViewModel.SelectedMonth = monthSelector.DataSource.SelectedItem as LoopingData;
            ViewModel.SelectedYear = yearSelector.DataSource.SelectedItem as LoopingData;
            Value = ViewModel.NgayAmLich.NgayGioDuongLich;
            NavigationService.GoBack();
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            // Value keeps whatever it held before, so the caller sees no new date.
            NavigationService.GoBack();
        }
    }
}
