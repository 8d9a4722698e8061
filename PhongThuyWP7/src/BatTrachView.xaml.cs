/*
 * Builds the page's data each time it is navigated to, reading birth date, door direction, gender
 * and viewing year from PhoneApplicationService state and passing them to the view model's
 * LoadData. Any value missing from state falls back to a default: the current date for both dates,
 * the first of the 24 directions, and female. The view model is static, so every instance of the
 * page shares it.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;
using System.Windows.Navigation;
using PhongThuyWP7.ViewModels;
using Microsoft.Phone.Shell;
using DichHocLibs;

namespace PhongThuyWP7
{
    public partial class BatTrachView : PhoneApplicationPage
    {
        /// <summary>
        /// Created lazily on first access, then reused for the rest of the app's run.
        /// </summary>
        private static BatTrachModel viewModel;
        public static BatTrachModel ViewModel
        {
            get
            {
                if (viewModel == null)
                    viewModel = new BatTrachModel();

                return viewModel;
            }
        }

        public BatTrachView()
        {
            InitializeComponent();
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);

            // An existing DataContext is kept; only a page without one gets the shared model.
            if (this.DataContext == null)
                this.DataContext = ViewModel;

            DateTime namSinh = DateTime.Now;
            object data;
            PhoneApplicationService.Current.State.TryGetValue(StateNames.NamSinh, out data);
            if (data != null)
                namSinh = (DateTime)data;

            Son24Huong huong = DichHoc.Son24Huong.First.Value;
            PhoneApplicationService.Current.State.TryGetValue(StateNames.HuongCua, out data);
            // The saved door direction is the index of one of the input page's 8 directions (Bắc
            // first); direction i covers three of the 24 mountains, its middle one at 3 * i + 1.
            if (data != null)
                huong = DichHoc.Son24Huong.ToList()[(int)data * 3 + 1];

            EnumGioiTinh gioiTinh = EnumGioiTinh.Nữ;
            PhoneApplicationService.Current.State.TryGetValue(StateNames.GioiTinh, out data);
            if (data != null)
                gioiTinh = (EnumGioiTinh)data;

            DateTime namXem = DateTime.Now;
            PhoneApplicationService.Current.State.TryGetValue(StateNames.NamXemPhongThuyBatTrach, out data);
            if (data != null)
                namXem = (DateTime)data;

            // Runs on every navigation, including returns to the page, so the view always reflects
            // the latest saved inputs.
            ViewModel.LoadData(namSinh, gioiTinh, huong, namXem);
        }
    }
}
