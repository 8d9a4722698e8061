/*
 * Key strings for entries in the shared PhoneApplicationService state dictionary. BatTrachInput
 * writes under NamSinh, NamXemPhongThuyBatTrach, HuongCua and GioiTinh.
 */
using System.Windows;

namespace PhongThuyWP7
{
    public class StateNames
    {
        public static string NamTinhVan = "NamTinhVan";
        public static string Huong = "Huong";
        public static string KiemHuong = "KiemHuong";
        public static string NamXemPhongThuy = "NamXemPhongThuy";
        public static string NamSinh = "NamSinh";
        public static string GioiTinh = "GioiTinh";
        public static string HuongCua = "HuongCua";
        public static string NamXemPhongThuyBatTrach = "NamXemPhongThuyBatTrach";
    }
}
