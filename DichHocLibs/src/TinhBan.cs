/*
 * Builds the number boards for a given year, date and Huong. The constructor derives Toa, the two
 * TamNguyen records and the four time numbers (year, month, day, hour) once. VanBan, HuongBan,
 * SonBan and the time boards are new LuongThienXich objects rebuilt from those stored values on
 * every read. HuongBan and SonBan both depend on VanBan, so TamNguyenVanBan must be set before
 * they are read. The static Get...PhiTinh methods walk a cyclic list 1 to 9 and use no instance
 * state.
 */
using System;
using System.Collections.Generic;

namespace DichHocLibs
{
    public class TinhBan
    {
        #region Properties
        public int Nam { get; set; }
        public DateTime NgayDuongLich { get; set; }
        public AmLich NgayAmLich { get; set; }
        public Son24Huong Toa { get; set; }
        public Son24Huong Huong { get; set; }
        public TamNguyen TamNguyenVanBan { get; set; }
        public TamNguyen TamNguyenNienBan { get; set; }

        public Enum3NguyenQuai NguyenQuaiToaHuong { get; set; }
        public Enum8Huong NhanDiaKiemTham {
            get {
                return GetNhanDiaKiemTham();
            } 
        }

        /// <summary>
        /// Selects the isKiemHuong branch in LapSonHuongBan for both the Huong board and the Toa
        /// board.
        /// </summary>
        public bool IsKiemHuong { get; set; }

        /// <summary>
        /// Each time number is stored as a centre value, and the matching Luu...TinhBan property
        /// turns it into a forward board.
        /// </summary>
        public int LuuNienPhiTinh { get; set; }
        public int LuuNguyetPhiTinh { get; set; }
        public int LuuNhatPhiTinh { get; set; }
        public int LuuThoiPhiTinh { get; set; }
        #endregion

        #region Calculated Properties
        /// <summary>
        /// Puts the Van number at the centre and always runs forward.
        /// </summary>
        public LuongThienXich VanBan {
            get {
                return new LuongThienXich(this.TamNguyenVanBan.Van, true);
            }
        }
        public LuongThienXich HuongBan {
            get {
                return LapSonHuongBan(this.Huong, this.IsKiemHuong);
            }
        }
        public LuongThienXich SonBan {
            get {
                return LapSonHuongBan(this.Toa, this.IsKiemHuong);
            }
        }
        public LuongThienXich LuuNienTinhBan {
            get {
                return new LuongThienXich(this.LuuNienPhiTinh, true);
            }
        }
        public LuongThienXich LuuNguyetTinhBan {
            get {
                return new LuongThienXich(this.LuuNguyetPhiTinh, true);
            }
        }

        public LuongThienXich LuuNhatTinhBan {
            get {
                return new LuongThienXich(this.LuuNhatPhiTinh, true);
            }
        }

        public LuongThienXich LuuThoiTinhBan {
            get {
                return new LuongThienXich(this.LuuThoiPhiTinh, true);
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// nam picks TamNguyenVanBan regardless of date, while TamNguyenNienBan uses the lunar year
        /// of date.
        /// </summary>
        public TinhBan(int nam, DateTime date, Son24Huong huong,bool isKiemHuong)
        {
            this.Nam = nam;
            this.NgayDuongLich = date;
            this.NgayAmLich = new AmLich(date);

            // Toa's angle is Huong's angle turned half a circle: 90 gives 270, and 270 gives 450 %
            // 360 = 90.
            int gocToa = (huong.Goc + 180) % 360;
            this.Toa = DichHoc.Son24Huong.Find(new Son24Huong(gocToa)).Value;
            this.Huong = huong;

            this.IsKiemHuong = isKiemHuong;

            // Both lookups need DichHoc.TamNguyen to hold an entry for that year.
            this.TamNguyenVanBan =DichHoc.TamNguyen[nam];
            this.TamNguyenNienBan = DichHoc.TamNguyen[this.NgayAmLich.Nam];

            this.NguyenQuaiToaHuong = huong.NguyenQuai;

            #region tinh ban
            // The annual star changes at Lập xuân, not at lunar new year. A date before that solar
            // term still counts as the previous solar year, whatever its lunar year. If the list
            // has no Lập xuân entry, LuuNienPhiTinh stays 0.
            int namTietKhi = date.Year;
            foreach (KeyValuePair<EnumTietKhi, DateTime> item in this.NgayAmLich.ListTietKhiNamDL)
            {
                if(item.Key == EnumTietKhi.Lập_xuân)
                {
                    if(item.Value<=date)
                    {
                        LuuNienPhiTinh = GetPhiTinhLuuNien(new CanChi(namTietKhi), DichHoc.TamNguyen[namTietKhi].Nguyen);
                    }
                    else
                    {
                        namTietKhi = date.Year - 1;
                        LuuNienPhiTinh = GetPhiTinhLuuNien(new CanChi(namTietKhi), DichHoc.TamNguyen[namTietKhi].Nguyen);
                    }
                    break;
                }
            }
            // The month star is keyed by the branch of that same Lập xuân year and by a solar-term
            // month from 1 to 12, not by the lunar year and month.
            this.LuuNguyetPhiTinh = GetLuuNguyetPhiTinh(new CanChi(namTietKhi).Chi,ThangTinhLuuNguyetPhiTinh(this.NgayAmLich));

            // The day number depends only on the day's CanChi and the current solar term.
            this.LuuNhatPhiTinh = GetLuuNhatPhiTinh(this.NgayAmLich.NgayCanChi, this.NgayAmLich.TietKhi);

            // Tý is the default branch, used when no range in Chi24Gio contains the hour. Each
            // range is taken as [start, end), so Tý's span across midnight never matches and the
            // default gives it for 23 and 0 o'clock.
            EnumChi chi = EnumChi.Tý;
            foreach (KeyValuePair<int[], EnumChi> item in DichHoc.Chi24Gio)
            {
                int[] arrGio = item.Key;
                if (NgayDuongLich.Hour >= arrGio[0] && NgayDuongLich.Hour < arrGio[1])
                {
                    chi = item.Value;
                    break;
                }
            }
            LuuThoiPhiTinh = GetLuuThoiPhiTinh(this.NgayAmLich.NgayCanChi.Chi, chi, this.NgayAmLich.TietKhi);
            #endregion
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Finds the centre value and direction for a Huong or Toa board, starting from the VanBan
        /// number in that direction's palace. If that number is not 5, the first Son24Huong with
        /// the same SoLacThu and NguyenQuai sets the direction (Dương means forward). Under
        /// isKiemHuong its SoTheQuai also replaces the centre; such an entry must exist. If the
        /// number is 5, the centre stays 5, and the rule below picks the direction.
        /// </summary>
        private LuongThienXich LapSonHuongBan(Son24Huong sonHuong, bool isKiemHuong)
        {

            Enum8Huong key = sonHuong.Huong;
            int trungCungHuong = this.VanBan.CuuCung[key];
            Son24Huong son24HuongChuan = null;
            bool isThuan = true;

            if (trungCungHuong != 5)
            {
                foreach (Son24Huong item in DichHoc.Son24Huong)
                {
                    if (item.SoLacThu == trungCungHuong && item.NguyenQuai == sonHuong.NguyenQuai)
                    {
                        son24HuongChuan = item;
                        break;
                    }
                }
                trungCungHuong = isKiemHuong ? son24HuongChuan.SoTheQuai : trungCungHuong;
                isThuan = son24HuongChuan.AmDuong == EnumAmDuong.Dương;
            }
            else
            {
                // Uses this.Huong's NguyenQuai for the Toa board as well. For example, Van 7 is
                // odd, so a Địa Huong gives Mậu and a forward board. Van 8 with the same Huong
                // gives Kỷ and a backward board.
                if (!isKiemHuong)
                {
                    EnumCan can = 0;
                    if (this.TamNguyenVanBan.Van % 2 != 0)
                    {
                        can = this.Huong.NguyenQuai == Enum3NguyenQuai.Địa ? EnumCan.Mậu : EnumCan.Kỷ;
                    }
                    else
                    {
                        can = this.Huong.NguyenQuai == Enum3NguyenQuai.Địa ? EnumCan.Kỷ : EnumCan.Mậu;
                    }
                    isThuan = can == EnumCan.Mậu;
                }
                else
                    isThuan = sonHuong.AmDuong == EnumAmDuong.Dương;
            }
            return new LuongThienXich(trungCungHuong, isThuan);
        }

        /// <summary>
        /// True when the SonBan number in Toa's palace equals the Van number. The loop acts as a
        /// keyed lookup and gives false when the key is absent.
        /// </summary>
        private bool LenhTinhDaoSon()
        {
            bool res = false;
            Enum8Huong key = this.Toa.Huong;
            foreach (KeyValuePair<Enum8Huong, int> item in SonBan.CuuCung)
            {
                if (item.Key == key && item.Value == VanBan.TrungCung)
                {
                    res = true;
                    break;
                }
            }
            return res;
        }
        /// <summary>
        /// Same test, using the HuongBan number in Toa's palace.
        /// </summary>
        private bool LenhTinhThuongSon()
        {
            bool res = false;
            Enum8Huong key = this.Toa.Huong;
            foreach (KeyValuePair<Enum8Huong, int> item in HuongBan.CuuCung)
            {
                if (item.Key == key && item.Value == VanBan.TrungCung)
                {
                    res = true;
                    break;
                }
            }
            return res;
        }
        /// <summary>
        /// Same test, using the SonBan number in Huong's palace.
        /// </summary>
        private bool LenhTinhHaThuy()
        {
            bool res = false;
            Enum8Huong key = this.Huong.Huong;
            foreach (KeyValuePair<Enum8Huong, int> item in SonBan.CuuCung)
            {
                if (item.Key == key && item.Value == VanBan.TrungCung)
                {
                    res = true;
                    break;
                }
            }
            return res;
        }

        /// <summary>
        /// In Van 1 to 3 it looks for the HuongBan palace holding 8; in any other Van, the palace
        /// holding 1. CuuCung has no centre, so when that number sits in the centre nothing matches
        /// and the enum's default value is returned.
        /// </summary>
        private Enum8Huong GetNhanDiaKiemTham()
        {
            Enum8Huong nhanDiaTinhOngKiem = new Enum8Huong();
            if (this.TamNguyenVanBan.Van == 1 || this.TamNguyenVanBan.Van == 2 || this.TamNguyenVanBan.Van == 3)
            {
                foreach (KeyValuePair<Enum8Huong, int> item in this.HuongBan.CuuCung)
                {
                    if (item.Value == 8)
                    {
                        nhanDiaTinhOngKiem = item.Key;
                        break;
                    }
                }
            }
            else
            {
                foreach (KeyValuePair<Enum8Huong, int> item in this.HuongBan.CuuCung)
                {
                    if (item.Value == 1)
                    {
                        nhanDiaTinhOngKiem = item.Key;
                        break;
                    }
                }
            }
            return nhanDiaTinhOngKiem;
        }
        #endregion

        #region Xác định phi tinh lưu niên, nguyệt, nhật, thời

        /// <summary>
        /// Walks backward round 1..9 from 1 and returns the value after lucThap steps: index 0
        /// gives 1, 1 gives 9, 2 gives 8 and 9 gives 1 again. Each step up in (int)nguyen adds 60
        /// steps, which is 6 mod 9, so index 0 gives 1, then 4, then 7. A negative index skips the
        /// loop and returns 0.
        /// </summary>
        public static int GetPhiTinhLuuNien(CanChi namCanChi, Enum3Nguyen nguyen)
        {
            int res = 0;
            int[] arrLinkedList = new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9 };
            LinkedList<int> link = new LinkedList<int>(arrLinkedList);
            int lucThap = namCanChi.LucThapIndex;
            lucThap += ((int)nguyen - 1) * 60;

            /*Integer trung cung thượng nguyên niên bàn là 1*/
            LinkedListNode<int> node = link.Find(1);
            for (int i = 0; i <= lucThap; i++)
            {
                res = node.Value;
                node = (node.Previous != null) ? node.Previous : node.List.Last;
            }
            return res;
        }

        /// <summary>
        /// Counts backward from 8, twelve steps per year branch, to step (chiNam-1)*12 + (thang-1).
        /// Each branch starts 3 lower because 12 is 3 mod 9: chiNam 1 with month 1 gives 8, month 2
        /// gives 7, and chiNam 2 with month 1 gives 5. A month of 0 or a branch outside 1 to 12
        /// never matches, and the last step's value, 9, is returned.
        /// </summary>
        public static int GetLuuNguyetPhiTinh(EnumChi chiNam, int thang)
        {
            int res = 0;
            int[] arrLinkedList = new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9 };
            LinkedList<int> link = new LinkedList<int>(arrLinkedList);

            /*Integer trung cung chi Ty lưu(Chi 1) là 8*/ 
            LinkedListNode<int> node = link.Find(8); 
            for (int i = 1; i <= 12; i++)
            {
                for (int j = 1; j <= 12; j++)
                {
                    res = node.Value;
                    node = (node.Previous != null) ? node.Previous : node.List.Last;

                    if (i == (int)chiNam && thang == j)
                    {
                        return res;
                    }
                }
            }
            return res;
        }

        public static int GetLuuNhatPhiTinh(CanChi canChi, EnumTietKhi tietKhi)
        {
            int res = 0;
            int[] arrLinkedList = new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9 };
            LinkedList<int> link = new LinkedList<int>(arrLinkedList);

            // The keys are arrays compared by reference, so these tables are only enumerated. The
            // ranges are inclusive and do not overlap, so at most one range across both tables
            // matches and enumeration order does not matter.
            Dictionary<int[], int> arrThuanChanCongChiCan = new Dictionary<int[], int>();
            arrThuanChanCongChiCan.Add(new int[2] { 270, 329 }, 1);
            arrThuanChanCongChiCan.Add(new int[2] { 330, 359 }, 2);
            arrThuanChanCongChiCan.Add(new int[2] { 0, 29 }, 2);
            arrThuanChanCongChiCan.Add(new int[2] { 30, 89 }, 3);

            Dictionary<int[], int> arrNghichThieuChanCongChiCan = new Dictionary<int[], int>();
            arrNghichThieuChanCongChiCan.Add(new int[2] { 90, 149 }, 1);
            arrNghichThieuChanCongChiCan.Add(new int[2] { 150, 209 }, 2);
            arrNghichThieuChanCongChiCan.Add(new int[2] { 210, 269 }, 3);

            int lucThap = canChi.LucThapIndex;
            bool isThuan = true;

            // The enum's integer value is matched against the ranges, which together cover 0 to
            // 359. A value outside that span matches none and leaves a forward walk with no
            // offset.
            int tietKhiInt = (int)tietKhi;
            foreach (KeyValuePair<int[], int> item in arrThuanChanCongChiCan)
            {
                int[] arrSoDo = item.Key;
                if (tietKhiInt >= arrSoDo[0] && tietKhiInt <= arrSoDo[1])
                {
                    lucThap += (item.Value - 1) * 60;
                    isThuan = true;
                    break;
                }
            }

            foreach (KeyValuePair<int[], int> item in arrNghichThieuChanCongChiCan)
            {
                int[] arrSoDo = item.Key;
                if (tietKhiInt >= arrSoDo[0] && tietKhiInt <= arrSoDo[1])
                {
                    lucThap += (item.Value - 1) * 60;
                    isThuan = false;
                    break;
                }
            }

            // Forward counts up from 1 and backward counts down from 9. For index 0, offsets of 0,
            // 60 and 120 give 1, 7, 4 going forward and 9, 3, 6 going backward.
            LinkedListNode<int> node = isThuan ? link.Find(1) : link.Find(9);
            for (int i = 0; i <= lucThap; i++)
            {
                res = node.Value;
                if (!isThuan)
                {
                    node = (node.Previous != null) ? node.Previous : node.List.Last;
                }
                else
                {
                    node = (node.Next != null) ? node.Next : node.List.First;
                }
            }

            return res;
        }

        /// <summary>
        /// Direction comes from the solar term, as for the day number. Steps then run to
        /// (chiNgay-1)*12 + (chiGio-1), up from 1 or down from 9. Going forward, day 1 hour 1 gives
        /// 1, hour 2 gives 2, and day 2 hour 1 gives 4; going backward, day 2 hour 1 gives 6.
        /// Unmatched branches return the last step's value: 9 forward, 1 backward.
        /// </summary>
        public static int GetLuuThoiPhiTinh(EnumChi chiNgay, EnumChi chiGio, EnumTietKhi tietKhi)
        {
            int res = 0;
            int[] arrLinkedList = new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9 };
            LinkedList<int> link = new LinkedList<int>(arrLinkedList);

            Dictionary<int[], bool> arrTietKhiThuan = new Dictionary<int[], bool>();
            arrTietKhiThuan.Add(new int[2] { 270, 359 }, true);
            arrTietKhiThuan.Add(new int[2] { 0, 89 }, true);
            arrTietKhiThuan.Add(new int[2] { 90, 269 }, false);

            bool isThuan = true;
            int tietKhiInt = (int)tietKhi;

            foreach (KeyValuePair<int[], bool> item in arrTietKhiThuan)
            {
                int[] arrSoDo = item.Key;
                if (tietKhiInt >= arrSoDo[0] && tietKhiInt <= arrSoDo[1])
                {
                    isThuan = item.Value;
                    break;
                }
            }

            LinkedListNode<int> node = isThuan ? link.Find(1) : link.Find(9);
            for (int i = 1; i <= 12;  i++)
            {                
                for (int j = 1; j <= 12; j++)
                {
                    res = node.Value;
                    if (!isThuan)
                    {
                        node = (node.Previous != null) ? node.Previous : node.List.Last;
                    }
                    else
                    {
                        node = (node.Next != null) ? node.Next : node.List.First;
                    }
                    if (i == (int)chiNgay && j == (int)chiGio)
                    {
                        return res;
                    }
                }
            }
            return res;
        }
        #endregion

        /// <summary>
        /// Maps the current solar term to a month counted from Lập xuân, two terms per month,
        /// giving 1 to 12; a term in no pair leaves 0. Each term appears in only one pair, so at
        /// most one test sets res.
        /// </summary>
        private int ThangTinhLuuNguyetPhiTinh(AmLich namAL)
        {
            int res = 0;
            if (namAL.TietKhi == EnumTietKhi.Lập_xuân || namAL.TietKhi == EnumTietKhi.Vũ_thủy)
            {
                res = 1;
            }
            if (namAL.TietKhi == EnumTietKhi.Kinh_trập || namAL.TietKhi == EnumTietKhi.Xuân_phân)
            {
                res = 2;
            }
            if (namAL.TietKhi == EnumTietKhi.Thanh_minh || namAL.TietKhi == EnumTietKhi.Cốc_vũ)
            {
                res = 3;
            }
            if (namAL.TietKhi == EnumTietKhi.Lập_hạ || namAL.TietKhi == EnumTietKhi.Tiểu_mãn)
            {
                res = 4;
            }
            if (namAL.TietKhi == EnumTietKhi.Mang_chủng || namAL.TietKhi == EnumTietKhi.Hạ_chí)
            {
                res = 5;
            }
            if (namAL.TietKhi == EnumTietKhi.Tiểu_thử || namAL.TietKhi == EnumTietKhi.Đại_thử)
            {
                res = 6;
            }
            if (namAL.TietKhi == EnumTietKhi.Lập_thu || namAL.TietKhi == EnumTietKhi.Xử_thử)
            {
                res = 7;
            }
            if (namAL.TietKhi == EnumTietKhi.Bạch_lộ || namAL.TietKhi == EnumTietKhi.Thu_phân)
            {
                res = 8;
            }
            if (namAL.TietKhi == EnumTietKhi.Hàn_lộ || namAL.TietKhi == EnumTietKhi.Sương_giáng)
            {
                res = 9;
            }
            if (namAL.TietKhi == EnumTietKhi.Lập_đông || namAL.TietKhi == EnumTietKhi.Tiểu_tuyết)
            {
                res = 10;
            }
            if (namAL.TietKhi == EnumTietKhi.Đại_tuyết || namAL.TietKhi == EnumTietKhi.Đông_chí)
            {
                res = 11;
            }
            if (namAL.TietKhi == EnumTietKhi.Tiểu_hàn || namAL.TietKhi == EnumTietKhi.Đại_hàn)
            {
                res = 12;
            }
            return res;
        }
    }
}
