/*
 * Collects the birth year, the year to read, the door direction and the gender for a Bat Trach
 * reading. The OK button navigates to /BatTrachView. Leaving the page, by any navigation, copies
 * these inputs into the PhoneApplicationService state dictionary under StateNames keys. The two
 * ValueChanged handlers do nothing.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;

namespace PhongThuyWP7
{
    public partial class BatTrachInput : PhoneApplicationPage
    {
        public BatTrachInput()
        {
            InitializeComponent();
        }

        private void txtNamSinh_ValueChanged(object sender, DateTimeValueChangedEventArgs e)
        {

        }

        private void txtNamXemPhongThuy_ValueChanged(object sender, DateTimeValueChangedEventArgs e)
        {
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // Navigate to the new page
            (Application.Current.RootVisual as PhoneApplicationFrame).Navigate(new Uri("/BatTrachView", UriKind.Relative));
        }

        protected override void OnNavigatedFrom(NavigationEventArgs e)
        {
            base.OnNavigatedFrom(e);
            // Value.Value unwraps the nullable DateTime of each picker, so both pickers must hold
            // a date before the page is left.
            PhoneApplicationService.Current.State[StateNames.NamSinh] = this.txtNamSinh.Value.Value;
            PhoneApplicationService.Current.State[StateNames.NamXemPhongThuyBatTrach] = this.txtNamXemPhongThuy.Value.Value;
            // SelectedIndex is stored as a plain int, which is -1 when no direction is selected.
            PhoneApplicationService.Current.State[StateNames.HuongCua] = listHuong.SelectedIndex;
            // IsChecked is a bool?, so both null and false store Nữ, and only an explicit true
            // stores Nam.
            PhoneApplicationService.Current.State[StateNames.GioiTinh] = this.rbtnNam.IsChecked.HasValue && this.rbtnNam.IsChecked.Value ? DichHocLibs.EnumGioiTinh.Nam : DichHocLibs.EnumGioiTinh.Nữ;
        }
    }
}
