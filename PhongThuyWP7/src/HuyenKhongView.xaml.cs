/*
 * Shows a Huyen Khong chart built from the inputs HuyenKhongInput leaves in
 * PhoneApplicationService state. Each time the page is navigated to, it reads those values and
 * falls back to defaults for missing keys. It then passes them to a lazily created
 * HuyenKhongModel, which is also the page's data context. Tapping a palace opens a MessagePrompt
 * with a CungDetail for that palace's model. The centre palace and the detail button show other
 * panels.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;
using PhongThuyWP7.UserControls;
using PhongThuyWP7.ViewModels;
using Coding4Fun.Phone.Controls;
using DichHocLibs;
using System.Windows.Navigation;
using Microsoft.Phone.Shell;
using PhongThuyWP7.Resources;

namespace PhongThuyWP7
{
    public partial class HuyenKhongView : PhoneApplicationPage
    {
        #region Fields
        HuyenKhongModel viewModel;

        /// <summary>
        /// Created on first read and kept for the page's life, so the bindings and every popup
        /// share one instance.
        /// </summary>
        public HuyenKhongModel ViewModel
        {
            get
            {
                if (viewModel == null)
                {
                    viewModel = new HuyenKhongModel();
                }

                return viewModel;
            }
        }
        #endregion

        #region Constructors
        public HuyenKhongView()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);

            // Set only once, so later navigations reload the same model without rebinding.
            if (DataContext == null)
            {
                DataContext = ViewModel;
            }

            // Parameters
            int namTinhVan = DateTime.Now.Year;
            object namTinhVanObj;
            // Without a saved date, the current Gregorian year is used; with one, the lunar year
            // of the saved date is used instead.
            PhoneApplicationService.Current.State.TryGetValue(StateNames.NamTinhVan, out namTinhVanObj);
            if (namTinhVanObj != null)
            {
                var d = (DateTime)namTinhVanObj;
                namTinhVan = new LunarDate(d).Year;
            }

            Son24Huong huong = DichHoc.Son24Huong.First.Value;
            object huongObj;
            PhoneApplicationService.Current.State.TryGetValue(StateNames.Huong, out huongObj);
            if (huongObj != null)
            {
                // The saved list index picks the entry at that position in DichHoc.Son24Huong, so
                // it must fall within that sequence's range.
                huong = DichHoc.Son24Huong.ToList()[(int)huongObj];
            }

            bool kiemHuong = false;

            object kiemHuongObj;
            PhoneApplicationService.Current.State.TryGetValue(StateNames.KiemHuong, out kiemHuongObj);
            if (kiemHuongObj != null)
            {
                kiemHuong = (bool)kiemHuongObj;
            }

            // Defaults to the current time when no date for the reading was saved.
            DateTime namXemPhongThuy = DateTime.Now;

            object namXemPhongThuyObj;
            PhoneApplicationService.Current.State.TryGetValue(StateNames.NamXemPhongThuy, out namXemPhongThuyObj);
            if (namXemPhongThuyObj != null)
            {
                namXemPhongThuy = (DateTime)namXemPhongThuyObj;
            }

            // Runs on every arrival, so returning to the page recomputes the chart from the
            // current state.
            ViewModel.LoadData(namTinhVan, namXemPhongThuy, huong, kiemHuong);
        }

        protected override void OnNavigatingFrom(NavigatingCancelEventArgs e)
        {
            base.OnNavigatingFrom(e);
        }

        /// <summary>
        /// Shows the TinhBan panel bound to the whole view model rather than to one palace.
        /// </summary>
        private void ChiTiet_Click(object sender, RoutedEventArgs e)
        {
            var messageBox = new MessagePrompt();
            messageBox.Title = AppResources.TinhBan;
            messageBox.Body = new TinhBanDetail(ViewModel);

            messageBox.Show();
        }

        private void txtNam_Click(object sender, RoutedEventArgs e)
        {
            ShowMessage(ViewModel.NamLy);
        }

        private void txtDongNam_Click(object sender, RoutedEventArgs e)
        {
            ShowMessage(ViewModel.DongNam);
        }

        private void txtTayNam_Click(object sender, RoutedEventArgs e)
        {
            ShowMessage(ViewModel.TayNam);
        }

        private void txtDong_Click(object sender, RoutedEventArgs e)
        {
            ShowMessage(ViewModel.DongChan);
        }

        /// <summary>
        /// The centre palace has no CungDetailModel, so it shows the CuuTinhInfo panel instead.
        /// </summary>
        private void txtTrungCung_Click(object sender, RoutedEventArgs e)
        {
            var messageBox = new MessagePrompt();
            messageBox.Title = AppResources.CuuTinh;
            messageBox.Body = new CuuTinhInfo();

            messageBox.Show();
        }

        private void txtTay_Click(object sender, RoutedEventArgs e)
        {
            ShowMessage(ViewModel.TayDoai);
        }

        private void txtDongBac_Click(object sender, RoutedEventArgs e)
        {
            ShowMessage(ViewModel.DongBac);
        }

        private void txtBac_Click(object sender, RoutedEventArgs e)
        {
            ShowMessage(ViewModel.BacKham);
        }

        private void txtTayBac_Click(object sender, RoutedEventArgs e)
        {
            ShowMessage(ViewModel.TayBac);
        }

        /// <summary>
        /// Titles the popup with the resource word and the palace's direction, with underscores
        /// shown as spaces, so a name A_B reads as A B.
        /// </summary>
        private void ShowMessage(CungDetailModel model)
        {
            var messageBox = new MessagePrompt();
            messageBox.Title = AppResources.Huong + " " + model.Huong.ToString().Replace("_", " ");
            messageBox.Body = new CungDetail(model);

            messageBox.Show();
        }
        #endregion
    }
}
