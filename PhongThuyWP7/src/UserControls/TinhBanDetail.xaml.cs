/*
 * Panel for the TinhBan popup; its bindings read from the HuyenKhongModel given to the
 * constructor.
 */
using System.Windows;
using System.Windows.Controls;
using PhongThuyWP7.ViewModels;

namespace PhongThuyWP7.UserControls
{
    public partial class TinhBanDetail : UserControl
    {
        public TinhBanDetail(HuyenKhongModel model)
        {
            InitializeComponent();

            DataContext = model;
        }
    }
}
