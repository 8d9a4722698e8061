/*
 * Collects the inputs for HuyenKhongView and hands them over through PhoneApplicationService
 * state. Each date picker mirrors its date as a lunar date in a label beside it. The listHuong and
 * listToa selections are kept 12 positions apart. When the page is left, the dates, time,
 * listHuong index and check box are written to state under StateNames keys, which the view reads
 * when it loads.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
using System.Windows.Navigation;
using DichHocLibs;

namespace PhongThuyWP7
{
    public partial class HuyenKhongInput : PhoneApplicationPage
    {
        #region Constructors
        public HuyenKhongInput()
        {
            InitializeComponent();

            // Cap nhat lich
            UpdateLunarDate(txtNamXemPhongThuy, txtNamXemPhongThuyAL);
            // Fills both lunar labels at start, since the change handlers fire only on later
            // edits.
            UpdateLunarDate(txtNamTinhVan, txtNamTinhVanAL);
        }
        #endregion

        #region Methods
        private void listHuong_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                int iSelectedIndex = listHuong.SelectedIndex;
                // Selects the opposite of 24 positions in listToa: index 3 gives 15, and 15 gives
                // (15 + 12) % 24 = 3. The reverse handler computes the same pair, so the two lists
                // agree. Any exception is swallowed, and listToa is then left as it was.
                int huongToa = (iSelectedIndex + 12) % 24;
                listToa.SelectedIndex = huongToa;
            }
            catch
            {
            }
        }

        private void listToa_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                int iSelectedIndex = listToa.SelectedIndex;
                int toaHuong = (iSelectedIndex + 12) % 24;
                // Same offset as in listHuong_SelectionChanged, so an index set here maps straight
                // back to the one that caused it.
                listHuong.SelectedIndex = toaHuong;
            }
            catch
            {
            }
        }

        private void txtNamTinhVan_ValueChanged(object sender, DateTimeValueChangedEventArgs e)
        {
            UpdateLunarDate(txtNamTinhVan, txtNamTinhVanAL);
        }

        private void txtNamXemPhongThuy_ValueChanged(object sender, DateTimeValueChangedEventArgs e)
        {
            UpdateLunarDate(txtNamXemPhongThuy, txtNamXemPhongThuyAL);
        }

        /// <summary>
        /// Leaves the label untouched when the picker holds no date; otherwise writes the lunar
        /// day, month and year joined by dashes, followed by (AL).
        /// </summary>
        private void UpdateLunarDate(DatePicker datePicker, TextBlock textBlock)
        {
            if (datePicker.Value != null)
            {
                var date = new LunarDate(datePicker.Value.Value);

                textBlock.Text = date.Day + "-" + date.Month + "-" + date.Year + " (AL)";
            }
        }
        #endregion

        #region Event Handlers
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            var frame = Application.Current.RootVisual as PhoneApplicationFrame;
            // The short relative URI relies on the UriMapper that App attaches to the root frame.
            frame.Navigate(new Uri("/HuyenKhongView", UriKind.Relative));
        }
        #endregion

        /// <summary>
        /// Runs on every departure from this page, so the view reads the latest inputs. Every
        /// picker and the check box must hold a value, since each Value.Value is read directly.
        /// </summary>
        protected override void OnNavigatedFrom(NavigationEventArgs e)
        {
            base.OnNavigatedFrom(e);

            DateTime giaTriThoiGian = txtTime.Value.Value;

            // Combines the date picker's day with the time picker's clock time: a day at midnight
            // plus 14:30:15 gives that day at 14:30:15. Milliseconds are dropped.
            DateTime namXemPhongThuy = txtNamXemPhongThuy.Value.Value.Date.AddHours(giaTriThoiGian.Hour).AddMinutes(giaTriThoiGian.Minute).AddSeconds(giaTriThoiGian.Second);

            PhoneApplicationService.Current.State[StateNames.NamTinhVan] = txtNamTinhVan.Value.Value;

            PhoneApplicationService.Current.State[StateNames.NamXemPhongThuy] = namXemPhongThuy;
            // Saved as a list index, which HuyenKhongView turns back into a Son24Huong.
            PhoneApplicationService.Current.State[StateNames.Huong] = listHuong.SelectedIndex;
            PhoneApplicationService.Current.State[StateNames.KiemHuong] = cbxKiemHuong.IsChecked.Value;
        }
    }
}
