/*
 * Holds the data for one cung and derives its readings for binding. DiaBan, TinhBan and seven
 * CuuTinhDetail star properties are set from outside, and each setter raises PropertyChanged only
 * when the new value differs under !=. The read-only properties recompute on every read from those
 * values through DichHoc tables and helpers. They raise no change events of their own, so a
 * binding sees new results only when it reads again. Most of them dereference TinhBan or the star
 * properties, which must be set before they are read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using DichHocLibs;

namespace PhongThuyWP7.ViewModels
{
    public class CungDetailModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The cung number, used as the key into DichHoc.LacThu and cast directly to Enum8TuongNhan
        /// in Tuong.
        /// </summary>
        private int _diaBan;
        public int DiaBan
        {
            get { return _diaBan; }
            set
            {
                // Skipping equal values avoids raising PropertyChanged for assignments that change
                // nothing.
                if (value != _diaBan)
                {
                    _diaBan = value;
                    NotifyPropertyChanged("DiaBan");
                }
            }
        }

        private TinhBan _tinhBan;
        public TinhBan TinhBan
        {
            get { return _tinhBan; }
            set
            {
                if (value != _tinhBan)
                {
                    _tinhBan = value;
                    NotifyPropertyChanged("TinhBan");
                }
            }
        }

        private CuuTinhDetail _vanTinh;
        public CuuTinhDetail VanTinh
        {
            get { return _vanTinh; }
            set
            {
                if (value != _vanTinh)
                {
                    _vanTinh = value;
                    NotifyPropertyChanged("VanTinh");
                }
            }
        }

        private CuuTinhDetail _sonTinh;
        public CuuTinhDetail SonTinh
        {
            get { return _sonTinh; }
            set
            {
                if (value != _sonTinh)
                {
                    _sonTinh = value;
                    NotifyPropertyChanged("SonTinh");
                }
            }
        }

        private CuuTinhDetail _huongTinh;
        public CuuTinhDetail HuongTinh
        {
            get { return _huongTinh; }
            set
            {
                if (value != _huongTinh)
                {
                    _huongTinh = value;
                    NotifyPropertyChanged("HuongTinh");
                }
            }
        }

        private CuuTinhDetail _nienTinh;
        public CuuTinhDetail NienTinh
        {
            get { return _nienTinh; }
            set
            {
                if (value != _nienTinh)
                {
                    _nienTinh = value;
                    NotifyPropertyChanged("NienTinh");
                }
            }
        }

        private CuuTinhDetail _nguyetTinh;
        public CuuTinhDetail NguyetTinh
        {
            get { return _nguyetTinh; }
            set
            {
                if (value != _nguyetTinh)
                {
                    _nguyetTinh = value;
                    NotifyPropertyChanged("NguyetTinh");
                }
            }
        }

        private CuuTinhDetail _nhatTinh;
        public CuuTinhDetail NhatTinh
        {
            get { return _nhatTinh; }
            set
            {
                if (value != _nhatTinh)
                {
                    _nhatTinh = value;
                    NotifyPropertyChanged("NhatTinh");
                }
            }
        }

        private CuuTinhDetail _thoiTinh;
        public CuuTinhDetail ThoiTinh
        {
            get { return _thoiTinh; }
            set
            {
                if (value != _thoiTinh)
                {
                    _thoiTinh = value;
                    NotifyPropertyChanged("ThoiTinh");
                }
            }
        }

        public string ThuocToaHuong
        {
            get
            {
                var result = string.Empty;
                // Compares this cung's direction with the Toa direction first and the Huong
                // direction second. If both match, Tọa wins, and if neither matches the result is
                // an empty string.
                if (TinhBan.Toa.Huong == Huong)
                    result = Enum2ToaHuong.Tọa.ToString();
                else if (TinhBan.Huong.Huong == Huong)
                    result = Enum2ToaHuong.Hướng.ToString();
                return result;
            }
        }

        public Enum8Que Que
        {
            get
            {
                // Chain of lookups: DiaBan gives Que, and Que gives Huong and Hanh, so every
                // direction-based property below depends on DiaBan.
                return DichHoc.LacThu[DiaBan].Value;
            }
        }

        public Enum8Huong Huong
        {
            get
            {
                return DichHoc.Que8Huong[Que];
            }
        }

        public Enum5Hanh Hanh
        {
            get
            {
                return DichHoc.Que5Hanh[Que];
            }
        }

        public List<Son24Huong> Sons
        {
            get
            {
                return DichHoc.ListSonTheoHuong(Huong);
            }
        }

        public Enum8TuongNhan? Tuong
        {
            get
            {
                // DiaBan 5 has no Enum8TuongNhan. Every other number is cast directly, so the
                // enum's numeric values must line up with the cung numbers.
                if (DiaBan == 5) return null;
                else return (Enum8TuongNhan)DiaBan;
            }
        }

        public Enum2PhanPhucNgam? PhanPhucNgam
        {
            get
            {
                // True when any two of the Van, Huong and Son stars share a number. For example,
                // 3, 7 and 3 returns CoPhanPhucNgam, and 2, 5 and 8 returns null.
                if (VanTinh.CuuTinh.SoLacThu == HuongTinh.CuuTinh.SoLacThu || VanTinh.CuuTinh.SoLacThu == SonTinh.CuuTinh.SoLacThu || HuongTinh.CuuTinh.SoLacThu == SonTinh.CuuTinh.SoLacThu)
                {
                    return Enum2PhanPhucNgam.CoPhanPhucNgam;
                }
                return null;
            }
        }

        public bool IsHop10
        {
            get
            {
                var result = false;
                // True when any pair of the three stars sums to 10, for example Van 4 with Son 6.
                if (VanTinh.CuuTinh.SoLacThu + HuongTinh.CuuTinh.SoLacThu == 10 || VanTinh.CuuTinh.SoLacThu + SonTinh.CuuTinh.SoLacThu == 10 || HuongTinh.CuuTinh.SoLacThu + SonTinh.CuuTinh.SoLacThu == 10)
                {
                    result = true;
                }
                return result;
            }
        }

        public bool IsTamBanXaoQuai
        {
            get
            {
                var result = false;
                var cungTamDoan = new List<int>()
                {
                    VanTinh.CuuTinh.SoLacThu,
                    HuongTinh.CuuTinh.SoLacThu,
                    SonTinh.CuuTinh.SoLacThu
                };
                // Sorting puts the three numbers in order so that one chained check finds an
                // evenly spaced run. For example, 7, 1 and 4 sort to 1, 4 and 7, giving true,
                // while 1, 4 and 4 gives false.
                cungTamDoan.Sort();
                if (cungTamDoan[0] + 3 == cungTamDoan[1] && cungTamDoan[1] + 3 == cungTamDoan[2])
                {
                    result = true;
                }
                return result;
            }
        }

        public Enum2ThanhMon? ThanhMon
        {
            get
            {
                // Main when this cung's number differs by exactly 5 from the facing direction's
                // number, such as 2 and 7 or 4 and 9, and secondary otherwise. The result is null
                // when this cung's direction is not among those listed for the facing direction.
                int cungNhaXayHuong = DichHoc.HuongLacThu[TinhBan.Huong.Huong];
                var listHuongThanhMon = DichHoc.GetHuongThanhMon(TinhBan.Huong.Huong);
                if (listHuongThanhMon.Contains(Huong))
                {
                    if (Math.Abs(cungNhaXayHuong - DiaBan) == 5)
                    {
                        return Enum2ThanhMon.Thành_Môn_Chính;
                    }
                    else
                    {
                        return Enum2ThanhMon.Thành_Môn_Phụ;
                    }
                }
                return null;
            }
        }

        public bool IsThaiTue
        {
            get
            {
                // True only when this cung's direction equals the year's Thai Tue direction.
                if (Huong != TinhBan.NgayAmLich.ThaiTueNam.HuongThaiTue)
                    return false;
                return true;
            }
        }

        public bool IsThaiTuePhiTinh
        {
            get
            {
                // Compares the annual star's number with the year's Thai Tue flying star number.
                if (NienTinh.CuuTinh.SoLacThu != TinhBan.NgayAmLich.ThaiTueNam.ThaiTuePhiTinh)
                    return false;
                return true;
            }
        }

        public bool IsTuePha
        {
            get
            {
                if (Huong != TinhBan.NgayAmLich.TuePhaNam.HuongTuePha)
                    return false;
                return true;
            }
        }

        public bool IsTamSat
        {
            get
            {
                var result = false;
                // The result becomes true when any son of this cung has a TenSon equal to the text
                // of a Tam Sat son. The break leaves only the inner loop, and the result stays
                // true after that.
                foreach (var kvp in TinhBan.NgayAmLich.NamCanChi.TamSat.SonTamSat)
                {
                    foreach (var son in Sons)
                    {
                        if (son.TenSon == kvp.Value.ToString())
                        {
                            result = true;
                            break;
                        }
                    }
                }
                return result;
            }
        }

        public Enum5HanhNhapXuat NienHuong
        {
            get
            {
                // Each of these four properties passes the facing star's element first and the
                // period star's element second, so the relation is read from the facing star's
                // side.
                return DichHoc.GetHanhNhapXuat(HuongTinh.CuuTinh.Hanh, NienTinh.CuuTinh.Hanh);
            }
        }

        public Enum5HanhNhapXuat NguyetHuong
        {
            get
            {
                return DichHoc.GetHanhNhapXuat(HuongTinh.CuuTinh.Hanh, NguyetTinh.CuuTinh.Hanh);
            }
        }

        public Enum5HanhNhapXuat NhatHuong
        {
            get
            {
                return DichHoc.GetHanhNhapXuat(HuongTinh.CuuTinh.Hanh, NhatTinh.CuuTinh.Hanh);
            }
        }

        public Enum5HanhNhapXuat ThoiHuong
        {
            get
            {
                return DichHoc.GetHanhNhapXuat(HuongTinh.CuuTinh.Hanh, ThoiTinh.CuuTinh.Hanh);
            }
        }

        public string LuocDoan
        {
            get
            {
                // A Tọa cung passes the Son star's number first, and every other cung passes the
                // Huong star's number first.
                if (ThuocToaHuong == Enum2ToaHuong.Tọa.ToString())
                {
                    return DichHocLibs.DichHoc.GetCuuTinhDoanLuoc(SonTinh.CuuTinh.SoLacThu, HuongTinh.CuuTinh.SoLacThu);
                }
                else
                {
                    return DichHocLibs.DichHoc.GetCuuTinhDoanLuoc(HuongTinh.CuuTinh.SoLacThu, SonTinh.CuuTinh.SoLacThu);
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(String propertyName)
        {
            // Skips raising the event when nothing has subscribed.
            if (null != PropertyChanged)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

    }
}
