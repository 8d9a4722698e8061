/*
 * Fills two list pickers from the DichHoc.CuuTinh entries, one for the host star and one for the
 * guest star. On submit it maps the two selected positions back to entries, looks up a text in a
 * table keyed first by host and then by guest, and shows it in tblLuocDoan.
 */
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;

using DichHocLibs;
using Microsoft.Phone.Controls;

namespace PhongThuyWP7.UserControls
{
    public partial class CuuTinhInfo : UserControl
    {
        private DichHoc model = new DichHoc();

        public CuuTinhInfo()
        {
            this.DataContext = model;
            InitializeComponent();
            BindList(listSaoChu);
            BindList(listSaoKhach);
        }

        private void listSaoChu_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
           
        }

        /// <summary>
        /// Each entry is shown as "SoLacThu:TenSao|CuuVan", in the order DichHoc.CuuTinh
        /// enumerates.
        /// </summary>
        private void BindList(ListPicker picker)
        {
            var bindObject = new List<string>();

            foreach (var item in DichHoc.CuuTinh)
            {
                var cuu = item.Value;
                string text = cuu.SoLacThu + ":" + cuu.TenSao + "|" + cuu.CuuVan;
                bindObject.Add(text);
            }
            picker.ItemsSource = bindObject;
        }

        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            // Picker positions start at 0 and CuuTinh keys at 1, so position 0 selects key 1.
            CuuTinh saoChu = DichHoc.CuuTinh[listSaoChu.SelectedIndex + 1];
            CuuTinh saoKhach = DichHoc.CuuTinh[listSaoKhach.SelectedIndex + 1];

            var doanLuoc = DichHoc.CuuTinhDoanLuoc;
            var data = doanLuoc[saoChu];
            tblLuocDoan.Text = data[saoKhach];

        }


    }
}
