/*
 * User control whose bindings read from the CungDetailModel passed to its constructor.
 */
using System.Windows;
using System.Windows.Controls;
using PhongThuyWP7.ViewModels;

namespace PhongThuyWP7.UserControls
{
    public partial class CungDetail : UserControl
    {
        public CungDetail(CungDetailModel model)
        {
            InitializeComponent();
            // Set after InitializeComponent, so the bindings built from XAML resolve against this
            // model.
            this.DataContext = model;
        }
    }
}
