/*
 * Converts a solar date and time into a Vietnamese lunar-calendar reading. The constructor stores
 * the DateTime and builds a LunarDate from it, and every other property works out its value from
 * those two on each read; nothing is cached. Stem–branch pairs for the year, month, day and hours
 * come from modular arithmetic on the year, the month and LunarDate.Jd. The twelve double-hours
 * built by GioCanChis feed the hour-of-day lookup. Directions and good and bad stars come from
 * DichHoc tables keyed by the day's pair and lunar month.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DichHocLibs
{
    /// <summary>
    /// One of the twelve double-hours built by AmLich.GioCanChis. Gio holds its start and end clock
    /// hours. Equality and hashing use only Index, so entries at the same position compare equal
    /// even when they come from different days.
    /// </summary>
    public class GioAmLich
    {
        public int Index { get; set; }

        public CanChi CanChi { get; set; }

        public int[] Gio { get; set; }

        public EnumLucNham LucNham { get; set; }

        public Enum12SaoHoangDao SaoHoangDao { get; set; }

        public bool IsHoangDao { get; set; }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            GioAmLich other = (GioAmLich)obj;
            return this.Index == other.Index;
        }

        public override int GetHashCode()
        {
            return this.Index;
        }
    }

    public class AmLich
    {
        #region static
        /// <summary>
        /// Indexed by (Jd + 1) % 7, so index 0 is Chủ nhật and index 6 is Thứ bảy.
        /// </summary>
        private static string[] TUAN = { "Chủ nhật", "Thứ hai", "Thứ ba", "Thứ tư", "Thứ năm", "Thứ sáu", "Thứ bảy" };
        /// <summary>
        /// Masks read by GioCanChis and ListGioHoangDaos. Character i is '1' when the double-hour
        /// with branch index i + 1 is flagged hoàng đạo. A day uses row ((Jd + 1) % 12) % 6, so
        /// days whose counts differ by six share a row.
        /// </summary>
        public static string[] GIO_HD = { "110100101100", "001101001011", "110011010010", "101100110100", "001011001101", "010010110011"};
        /// <summary>
        /// Indexed by lunar month minus one, so the month must be 1–12.
        /// </summary>
        public static string[] TENTHANG = { "Giêng", "Hai", "Ba", "Tư", "Năm", "Sáu", "Bảy", "Tám", "Chín", "Mười", "Mười một", "Chạp" };

        private static Dictionary<EnumTietKhi, EnumChi> ChiKhoiDauKiens
        {
            get
            {
                var dic = new Dictionary<EnumTietKhi, EnumChi>();
                dic.Add(EnumTietKhi.Lập_xuân, EnumChi.Dần);
                dic.Add(EnumTietKhi.Kinh_trập, EnumChi.Mão);
                dic.Add(EnumTietKhi.Thanh_minh, EnumChi.Thìn);
                dic.Add(EnumTietKhi.Lập_hạ, EnumChi.Tỵ);
                dic.Add(EnumTietKhi.Mang_chủng, EnumChi.Ngọ);
                dic.Add(EnumTietKhi.Tiểu_thử, EnumChi.Mùi);
                dic.Add(EnumTietKhi.Lập_thu, EnumChi.Thân);
                dic.Add(EnumTietKhi.Bạch_lộ, EnumChi.Dậu);
                dic.Add(EnumTietKhi.Hàn_lộ, EnumChi.Tuất);
                dic.Add(EnumTietKhi.Lập_đông, EnumChi.Hợi);
                dic.Add(EnumTietKhi.Đại_tuyết, EnumChi.Tý);
                dic.Add(EnumTietKhi.Tiểu_hàn, EnumChi.Sửu);
                return dic;
            }
        }

        /// <summary>
        /// Maps lunar months 1–12 to a starting lục nhâm value. The six values repeat, so month m
        /// gets the same value as month m + 6. A new dictionary is built on every read, and a month
        /// outside 1–12 raises KeyNotFoundException from the indexer.
        /// </summary>
        public Dictionary<int, EnumLucNham> ListLucNham12Thang
        {
            get
            {
                Dictionary<int, EnumLucNham> dic = new Dictionary<int, EnumLucNham>();
                dic.Add(1, EnumLucNham.Đại_an);
                dic.Add(2, EnumLucNham.Lưu_niên);
                dic.Add(3, EnumLucNham.Tốc_hỷ);
                dic.Add(4, EnumLucNham.Xích_khẩu);
                dic.Add(5, EnumLucNham.Tiểu_cát);
                dic.Add(6, EnumLucNham.Không_vong);
                dic.Add(7, EnumLucNham.Đại_an);
                dic.Add(8, EnumLucNham.Lưu_niên);
                dic.Add(9, EnumLucNham.Tốc_hỷ);
                dic.Add(10, EnumLucNham.Xích_khẩu);
                dic.Add(11, EnumLucNham.Tiểu_cát);
                dic.Add(12, EnumLucNham.Không_vong);
                return dic;
            }
        }
        #endregion

        /// <summary>
        /// The constructor sets both of these together, and every other member reads from them.
        /// Assigning one later without the other leaves the solar and lunar views out of step.
        /// </summary>
        public LunarDate NgayAmLich { get; set; }
        public DateTime NgayGioDuongLich { get; set; }

        public int Ngay
        {
            get
            {
                return NgayAmLich.Day;
            }
        }

        public int Thang
        {
            get
            {
                return NgayAmLich.Month;
            }
        }

        public int Nam
        {
            get
            {
                return NgayAmLich.Year;
            }
        }

        public CanChi NamCanChi
        {
            get
            {
                return GetYearCanChi(Nam);
            }
        }

        public CanChi ThangCanChi
        {
            get
            {
                return GetMonthCanChi(Thang, Nam);
            }
        }

        public CanChi NgayCanChi
        {
            get
            {
                return GetDayCanChi(NgayAmLich);
            }
        }

        public string TenNgayAmLichDayDu
        {
            get
            {
                return GetCanChi(NgayAmLich);
            }
        }

        public string NgayTrongTuan
        {
            get
            {
                // Example: when Jd + 1 is a multiple of 7 the index is 0 and the name is Chủ nhật;
                // the next Jd gives Thứ hai.
                int tuanIndex = (int)((NgayAmLich.Jd + 1) % 7);
                return TUAN[tuanIndex];
            }
        }

        /// <summary>
        /// Builds a new collection on each read, starting at the double-hour with branch index 1.
        /// Stem, lục nhâm and star each advance one step per hour and wrap (10 to 1, 6 to 1, 12 to
        /// 1), while the branch index is just the loop counter.
        /// </summary>
        public ObservableCollection<GioAmLich> GioCanChis
        {
            get
            {
                ObservableCollection<GioAmLich> gioCanChis = new ObservableCollection<GioAmLich>();

                // The first hour continues from the day: its stem comes from GioDauNgay and its
                // lục nhâm equals the day's own value.
                int canIndex = GioDauNgay.CanIndex;
                int lucNham = (int)NgayLucNham;

                // k = (Jd + 1) % 12 runs 0–11, and tmp shifts it to 11, 12, 1, 2 … 10; tmp1 =
                // (2·tmp − 2) % 12 then picks the first hour's star. Examples: k = 2 gives tmp 1,
                // tmp1 0 and star 1; k = 3 gives tmp 2, tmp1 2 and star 11; k = 0 gives tmp 11,
                // tmp1 8 and star 5.
                int thangIndexGio = (int)((NgayAmLich.Jd + 1) % 12);
                int tmp = thangIndexGio - 1 <= 0 ? thangIndexGio + 11 : thangIndexGio - 1;
                int tmp1 = (2 * tmp - 2) % 12;
                int saoIndex = tmp1 > 0 ? (12 - tmp1) + 1 : 1;

                var gioHD = GIO_HD[thangIndexGio % 6];

                for (int i = 1; i <= 12; i++)
                {
                    CanChi cc = new CanChi(canIndex, i);
                    EnumLucNham enumLucNham = (EnumLucNham)lucNham;

                    // Each double-hour covers the clock hours [gio1, gio2). i = 1 gives 23 to 1,
                    // crossing midnight; i = 6 gives 9 to 11; i = 12 gives 21 to 23.
                    int gio1 = ((i - 1) * 2 + 23) % 24;
                    int gio2 = ((i - 1) * 2 + 1) % 24;
                    Enum12SaoHoangDao enumSaoHD = (Enum12SaoHoangDao)saoIndex;

                    var isHoangDao = false;
                    // Character i − 1 of the day's mask row decides the flag for the hour with
                    // branch index i.
                    if (gioHD[i-1] == '1')
                    {
                        isHoangDao = true;
                    }

                    // Index is zero-based (0–11) while the branch index is i (1–12). GetGioAmLich
                    // picks entries by this position, and equality compares it.
                    gioCanChis.Add(new GioAmLich() { Index = i - 1, CanChi = cc, Gio = new int[] { gio1, gio2 }, LucNham = enumLucNham, SaoHoangDao = enumSaoHD, IsHoangDao = isHoangDao });

                    saoIndex = saoIndex == 12 ? 1 : (saoIndex + 1);
                    lucNham = lucNham == 6 ? 1 : (lucNham + 1);
                    canIndex = canIndex == 10 ? 1 : (canIndex + 1);
                }

                return gioCanChis;
            }
        }

        public CanChi GioDauNgay
        {
            get
            {
                return GetCanChiHour0(NgayAmLich.Jd);
            }
        }

        public EnumTietKhi TietKhi
        {
            get
            {
                return LunarDate.GetTietKhi(NgayAmLich.Jd, LunarDate.TimeZone);
            }
        }

        public string TietKhiInfo
        {
            get
            {
                // A term that began in the previous year (Đông chí, in early January) is read from
                // that year's table, since this year's table holds its start in December.
                DateTime batDau = ListTietKhiNamDL[TietKhi];
                if (batDau > NgayGioDuongLich)
                {
                    batDau = ListTietKhis(NgayGioDuongLich.Year - 1)[TietKhi];
                }
                // The term name is shown with underscores as spaces, and its start as day/month
                // without padding. For example, a term starting on 5 February ends with " (5/2)".
                return TietKhi.ToString().Replace("_", " ") + " (" + batDau.Day + "/" + batDau.Month + ")";
            }
        }

        public string TenThang
        {
            get
            {
                var name = TENTHANG[NgayAmLich.Month - 1];
                // A leap month gets "(N)" appended with no space, so leap month 4 reads "Tư(N)".
                if (NgayAmLich.Leap == 1)
                {
                    name += "(N)";
                }

                return name;
            }
        }

        public Dictionary<EnumTietKhi, DateTime> ListTietKhiNamDL
        {
            get
            {
                return ListTietKhis(NgayGioDuongLich.Year);
            }
        }

        public EnumTruc Truc
        {
            get
            {
                // The LunarDate helper's result is shifted up by one before the cast, so helper
                // value 0 becomes enum value 1. SaoNhiThapBatTu and SaoHoangDao below use the same
                // shift.
                int trucIndex = NgayAmLich.GetTrucIndex(NgayAmLich.Jd) + 1;
                return (EnumTruc)trucIndex;
            }
        }

        public Enum28Sao SaoNhiThapBatTu
        {
            get
            {
                int saoIndex = NgayAmLich.GetSaoNTBT(NgayAmLich.Jd) + 1;
                return (Enum28Sao)saoIndex;
            }
        }

        public Enum12SaoHoangDao SaoHoangDao
        {
            get
            {
                int hd = NgayAmLich.GetSaoHoangDao(NgayAmLich) + 1;
                return (Enum12SaoHoangDao)hd;
            }
        }

        public EnumLucNham ThangLucNham
        {
            get
            {
                return GetThangLucNham(NgayAmLich.Month);
            }
        }

        public EnumLucNham NgayLucNham
        {
            get
            {
                return GetNgayLucNham(NgayAmLich);
            }
        }

        public GioAmLich GioAmLich
        {
            get
            {
                // Only the hour of NgayGioDuongLich is passed, so the minutes never change which
                // double-hour is chosen.
                return GetGioAmLich(NgayAmLich, NgayGioDuongLich.Hour);
            }
        }

        public Dictionary<EnumChi, string> GioHoangDaos
        {
            get
            {
                return ListGioHoangDaos((int)NgayAmLich.Jd);
            }
        }

        public Enum8Huong HuongTaiThan
        {
            get
            {
                return DichHoc.HuongTaiThans[NgayCanChi.Can];
            }
        }

        public Enum8Huong HuongHyThan
        {
            get
            {
                return DichHoc.HuongHyThans[NgayCanChi.Can];
            }
        }

        public Enum8Huong HuongHacThan
        {
            get
            {
                // Each key in DichHoc.HuongHacThans is an inclusive [start, end] pair of positions
                // in the LucThapHoaGiap cycle. The first range that holds the day's position wins,
                // and if none does the result stays at enum value 0.
                Enum8Huong huongHacThan = 0;
                var index = NgayCanChi.LucThapIndex;
                foreach (var dicItem in DichHoc.HuongHacThans)
                {
                    int[] lucThapIndexHH = dicItem.Key;
                    if (lucThapIndexHH[0] <= index && index <= lucThapIndexHH[1])
                    {
                        huongHacThan = dicItem.Value;
                        break;
                    }
                }

                return huongHacThan;
            }
        }

        public string Gio
        {
            get
            {
                // The hour is not padded and the minutes are padded to two digits, giving 9:05 or
                // 14:30.
                var minute = NgayGioDuongLich.Minute >= 10 ? NgayGioDuongLich.Minute.ToString() : ("0" + NgayGioDuongLich.Minute.ToString());
                return NgayGioDuongLich.Hour + ":" + minute;
            }
        }

        public ThaiTue ThaiTueNam
        {
            get
            {
                return new ThaiTue(this.NamCanChi.Chi);
            }
        }

        public TuePha TuePhaNam
        {
            get
            {
                return new TuePha(this.NamCanChi.Chi);
            }
        }

        public string SaoTot
        {
            get
            {
                // Names are joined with ", " and underscores become spaces. The trailing separator
                // is cut only when at least one name was added, so a day with no stars yields an
                // empty string.
                string name = string.Empty;
                List<EnumSaoTot> enumSaoTots = ListSaoTot();
                foreach (var saoTot in enumSaoTots)
                {
                    name += saoTot.ToString().Replace("_", " ") + ", ";
                }

                if (name.Length > 2)
                {
                    name = name.Remove(name.Length - 2);
                }

                return name;
            }
        }

        public string SaoXau
        {
            get
            {
                // Built the same way as SaoTot, from ListSaoXau's order.
                string name = string.Empty;
                List<EnumSaoXau> enumSaoXaus = ListSaoXau();
                foreach (var saoXau in enumSaoXaus)
                {
                    name += saoXau.ToString().Replace("_", " ") + ", ";
                }

                if (name.Length > 2)
                {
                    name = name.Remove(name.Length - 2);
                }

                return name;
            }
        }

        #region Constructor
        /// <summary>
        /// Creates a new instance of the `AmLich` class.
        /// </summary>
        public AmLich(DateTime duongLich)
        {
            NgayGioDuongLich = duongLich;
            NgayAmLich = new LunarDate(duongLich);
        }
        #endregion

        #region Functions
        private CanChi GetYearCanChi(int year)
        {
            // Year 2024 gives stem index (2030 % 10) + 1 = 1 and branch index (2032 % 12) + 1 = 5.
            // For non-negative years the results stay within 1–10 and 1–12.
            int canIndex = (year + 6) % 10 + 1;
            int chiIndex = (year + 8) % 12 + 1;

            return new CanChi(canIndex, chiIndex);
        }

        private CanChi GetMonthCanChi(int month, int year)
        {
            // The stem depends on year·12 + month, so it advances one step per month, also across
            // years. The branch depends only on the month: month 1 gives 3, month 10 gives 12 and
            // month 11 gives 1. Example: month 1 of 2024 gives stem (24288 + 1 + 3) % 10 + 1 = 3.
            int canIndex = (year * 12 + month + 3) % 10 + 1;
            int chiIndex = (month + 1) % 12 + 1;

            return new CanChi(canIndex, chiIndex);
        }

        private CanChi GetDayCanChi(LunarDate lunar)
        {
            // Stem and branch each advance one step per Jd with different offsets, so consecutive
            // days walk the sixty-pair cycle. Jd = 1 gives stem 1 and branch 3.
            int canIndex = (int)((lunar.Jd + 9) % 10 + 1);
            int chiIndex = (int)((lunar.Jd + 1) % 12 + 1);

            return new CanChi(canIndex, chiIndex);
        }

        /// <summary>
        /// Produces "Ngày …, tháng …, năm …" from this instance's day, month and year pairs. Only
        /// the leap flag is read from the argument, and a leap month adds " (nhuận)".
        /// </summary>
        public string GetCanChi(LunarDate lunar)
        {
            var cngay = NgayCanChi.CanChiName;
            var cthang = ThangCanChi.CanChiName;
            if (lunar.Leap == 1)
            {
                cthang += " (nhuận)";
            }

            var cnam = NamCanChi.CanChiName;

            return "Ngày " + cngay + ", tháng " + cthang + ", năm " + cnam;
        }

        private CanChi GetCanChiHour0(double jdn)
        {
            // The first double-hour always has branch index 1, and its stem moves two places per
            // day. jdn 11 gives (20 % 10) + 1 = 1, and jdn 12 gives (22 % 10) + 1 = 3.
            int canIndex = (int)(((jdn - 1) * 2) % 10 + 1);

            int chiIndex = 1;

            return new CanChi(canIndex, chiIndex);
        }

        /// <summary>
        /// Uses the same mask row as GioCanChis but returns only the flagged hours. Each is keyed
        /// by branch, in branch order, with a "start-end" clock range: i = 0 gives "23-1" and i = 5
        /// gives "9-11".
        /// </summary>
        private Dictionary<EnumChi, string> ListGioHoangDaos(int jd)
        {
            var dic = new Dictionary<EnumChi, string>();
            int k = (jd + 1) % 12;
            var gioHD = GIO_HD[k % 6];
            for (int i = 0; i < 12; i++)
            {
                if (gioHD[i] == '1')
                {
                    EnumChi enumChi = (EnumChi)(i + 1);
                    string order = ((i * 2 + 23) % 24) + "-" + ((i * 2 + 1) % 24);

                    dic.Add(enumChi, order);
                }
            }

            return dic;
        }

        /// <summary>
        /// Walks consecutive dates from LunarDate.GetMonth for months 1–12 of the given year. Where
        /// the solar term differs from the previous date's, it records that date's SunDate under
        /// the new term. Only the first start found for each term is kept.
        /// </summary>
        private Dictionary<EnumTietKhi, DateTime> ListTietKhis(int year)
        {
            var dic = new Dictionary<EnumTietKhi, DateTime>();

            for (int i = 1; i <= 12; i++)
            {
                List<LunarDate> dates = LunarDate.GetMonth(i, year);

                for (int j = 1; j < dates.Count; j++)
                {
                    var lunar0 = dates[j - 1];
                    var tietkhi0 = LunarDate.GetTietKhi(lunar0.Jd, LunarDate.TimeZone);

                    var lunar1 = dates[j];
                    var tietkhi1 = LunarDate.GetTietKhi(lunar1.Jd, LunarDate.TimeZone);

                    if (tietkhi0 != tietkhi1)
                    {
                        if (!dic.ContainsKey(tietkhi1))
                        {
                            dic.Add(tietkhi1, lunar1.SunDate);
                        }
                    }
                }
            }

            return dic;
        }

        public EnumLucNham GetThangLucNham(int thang)
        {
            return ListLucNham12Thang[thang];
        }

        /// <summary>
        /// Starts from the month's value and steps once per day, wrapping 6 to 1, then returns the
        /// value reached on the given day. Example: a month value of 3 and day 5 pass through 3, 4,
        /// 5, 6, 1, so the result is 1. Day 0 runs no steps and returns 0.
        /// </summary>
        private EnumLucNham GetNgayLucNham(LunarDate amLich)
        {
            int enumLabel = 0;
            var index = amLich.Month;
            var enumLN = ListLucNham12Thang[index];
            int lucNham = (int)enumLN;
            int day = amLich.Day;
            for (int i = 1; i <= day; i++)
            {
                enumLabel = lucNham;

                lucNham = lucNham == 6 ? 1 : lucNham + 1;
            }

            return (EnumLucNham)enumLabel;
        }

        private Dictionary<CanChi, EnumLucNham> ListGioLucNhams(EnumLucNham ngayLucNham)
        {
            int canIndex = GioDauNgay.CanIndex;
            int lucNham = (int)ngayLucNham;


            var dicGioLucNham = new Dictionary<CanChi, EnumLucNham>();
            for (int i = 1; i <= 12; i++)
            {
                var cc = new CanChi(canIndex, i);
                var enumNL = (EnumLucNham)lucNham;
                dicGioLucNham.Add(cc, enumNL);

                lucNham = lucNham == 6 ? 1 : lucNham + 1;
                canIndex = canIndex == 10 ? 1 : canIndex + 1;
            }

            return dicGioLucNham;
        }

        /// <summary>
        /// Hour 0 maps to the first double-hour, and hours 1–22 map to the entry whose [start, end)
        /// range holds them, so hour 9 falls in entry 5 (9–11). Hour 23 takes the first double-hour
        /// of a new AmLich for the next calendar day, whose stem and lục nhâm come from that day.
        /// GioCanChis is read once into dic because each read rebuilds it.
        /// </summary>
        private GioAmLich GetGioAmLich(LunarDate amLich, int gio)
        {
            GioAmLich gioAmLich = null;


            var dic = GioCanChis;
            if (gio < 1)
            {
                gioAmLich = dic[0];
            }
            else if (1 <= gio && gio < 23)
            {
                for (int i = 1; i <= 11; i++)
                {
                    var k = dic[i];
                    if (gio >= k.Gio[0] && gio < k.Gio[1])
                    {
                        gioAmLich = k;
                    }
                }
            }
            else if (gio >= 23)
            {
                var amLichNew = new AmLich(NgayGioDuongLich.AddDays(1));
                var dicNew = amLichNew.GioCanChis;
                gioAmLich = dicNew[0];
            }

            return gioAmLich;
        }

        private Dictionary<CanChi, Enum12SaoHoangDao> ListGioHoangHacDaos(int jd)
        {
            var dic = new Dictionary<CanChi, Enum12SaoHoangDao>();
            int k = (jd + 1) % 12;
            int tmp = k - 1 <= 0 ? k + 11 : k - 1;
            int tmp1 = (2 * tmp - 2) % 12;
            int canIndex = GioDauNgay.CanIndex;
            int saoIndex = tmp1 > 0 ? (12 - tmp1) + 1 : 1;
            for (int i = 1; i <= 12; i++)
            {
                CanChi cc = new CanChi(canIndex, i);
                Enum12SaoHoangDao enumSaoHD = (Enum12SaoHoangDao)saoIndex;
                dic.Add(cc, enumSaoHD);

                canIndex = canIndex == 10 ? 1 : (canIndex + 1);
                saoIndex = saoIndex == 12 ? 1 : (saoIndex + 1);
            }


            return dic;
        }

        /// <summary>
        /// Merges the stars listed for the day's stem and for its branch, each looked up by lunar
        /// month. Duplicates are dropped and first-seen order is kept, stem entries first.
        /// </summary>
        private List<EnumSaoTot> ListSaoTot()
        {
            List<EnumSaoTot> enumSaoTots = new List<EnumSaoTot>();

            var dicCan = DichHoc.SaoTotTheoCan[NgayCanChi.Can];
            var list = dicCan[NgayAmLich.Month];
            foreach (var saoTot in list)
            {
                if (!enumSaoTots.Contains(saoTot))
                {
                    enumSaoTots.Add(saoTot);
                }
            }

            var dicChi = DichHoc.SaoTotTheoChi[NgayCanChi.Chi];
            var list1 = dicChi[NgayAmLich.Month];
            foreach (var saoTot in list1)
            {
                if (!enumSaoTots.Contains(saoTot))
                {
                    enumSaoTots.Add(saoTot);
                }
            }

            return enumSaoTots;
        }

        /// <summary>
        /// Collects bad stars from three tables in order: the day's stem–branch pair, then its
        /// stem, then its branch, each for the lunar month, without duplicates. The pair table is
        /// searched with CanChi.Equals and its months are scanned, so a missing pair or month adds
        /// nothing. The stem and branch tables are indexed directly.
        /// </summary>
        private List<EnumSaoXau> ListSaoXau()
        {
            List<EnumSaoXau> enumSaoXaus = new List<EnumSaoXau>();

            var dicCanChi = DichHoc.SaoXauTheoCanChi;
            foreach (var cc in dicCanChi.Keys)
            {
                if (cc.Equals(NgayCanChi))
                {
                    var dicMonth = dicCanChi[NgayCanChi];
                    foreach (var month in dicMonth.Keys)
                    {
                        if (NgayAmLich.Month == month)
                        {
                            var list = dicMonth[NgayAmLich.Month];
                            foreach (var saoXau in list)
                            {
                                if (!enumSaoXaus.Contains(saoXau))
                                {
                                    enumSaoXaus.Add(saoXau);
                                }
                            }
                        }
                    }
                }
            }

            var dicCan = DichHoc.SaoXauTheoCan[NgayCanChi.Can];
            var list1 = dicCan[NgayAmLich.Month];
            foreach (var saoXau in list1)
            {
                if (!enumSaoXaus.Contains(saoXau))
                {
                    enumSaoXaus.Add(saoXau);
                }
            }

            var dicChi = DichHoc.SaoXauTheoChi[NgayCanChi.Chi];
            var list2 = dicChi[NgayAmLich.Month];
            foreach (var saoXau in list2)
            {
                if (!enumSaoXaus.Contains(saoXau))
                {
                    enumSaoXaus.Add(saoXau);
                }
            }

            return enumSaoXaus;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            AmLich other = (AmLich)obj;
            // Equality compares the full solar date and time, including hour and minute; the hash
            // uses the lunar Jd truncated to int.
            return this.NgayGioDuongLich == other.NgayGioDuongLich;
        }

        public override int GetHashCode()
        {
            return (int)this.NgayAmLich.Jd;
        }
        #endregion
    }
}
