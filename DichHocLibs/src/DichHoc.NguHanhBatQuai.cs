/*
 * Static getters build small lookup tables on every access. The tables map numbers, directions,
 * Enum8Que values, stems, branches and Enum8Cung values onto each other or onto Enum5Hanh. Several
 * of them chain: HuongLacThu turns a direction into a number, LacThu turns that number into an
 * Enum8Que, and Que8Huong and Que5Hanh carry it on to a direction or an element. No state is
 * shared, so each caller owns what it gets back and may change it.
 */
using System.Collections.Generic;

namespace DichHocLibs {
    public partial class DichHoc {
        /// <summary>
        /// Keys run 1 to 9, and key 5 maps to null, so callers must handle a null value; each of
        /// the other eight keys maps to a different Enum8Que.
        /// </summary>
        public static Dictionary<int, Enum8Que?> LacThu {
            get {
                Dictionary<int, Enum8Que?> rs = new Dictionary<int, Enum8Que?>() {
                    {1, Enum8Que.Khảm }, {2, Enum8Que.Khôn }, {3, Enum8Que.Chấn } , {4, Enum8Que.Tốn }, {5, null },
                    { 6, Enum8Que.Càn }, {7, Enum8Que.Đoài }, {8, Enum8Que.Cấn }, { 9, Enum8Que.Ly }
                };
                return rs;
            }
        }
        /// <summary>
        /// Keys run 1 to 10, and each key n shares its element with n + 5, e.g. 1 and 6 both give
        /// Thủy.
        /// </summary>
        public static Dictionary<int, Enum5Hanh> HaDo {
            get {
                Dictionary<int, Enum5Hanh> rs = new Dictionary<int, Enum5Hanh>() {
                    { 1, Enum5Hanh.Thủy} , { 6, Enum5Hanh.Thủy} ,
                    { 2,Enum5Hanh.Hỏa } , { 7, Enum5Hanh.Hỏa} ,
                    { 3, Enum5Hanh.Mộc} , { 8, Enum5Hanh.Mộc} ,
                    { 4, Enum5Hanh.Kim}, { 9, Enum5Hanh.Kim} ,
                    { 5, Enum5Hanh.Thổ}, { 10, Enum5Hanh.Thổ }
                };
                return rs;
            }
        }

        /// <summary>
        /// The entries form a cycle in list order Kim, Thủy, Mộc, Hỏa, Thổ: Sinh is the next
        /// entry's TenHanh and Cha the previous one's, wrapping at the ends, while Khac lies two
        /// entries ahead and BiKhac two behind, e.g. Hỏa at index 3 has Khac Kim at index 0.
        /// Finding an element's entry needs a search on TenHanh.
        /// </summary>
        public static List<HanhInfo> NguHanh {
            get {
                List<HanhInfo> rs = new List<HanhInfo>();
                HanhInfo kim = new HanhInfo() { TenHanh = Enum5Hanh.Kim, Cha = Enum5Hanh.Thổ, Sinh = Enum5Hanh.Thủy, Khac = Enum5Hanh.Mộc, BiKhac = Enum5Hanh.Hỏa };
                rs.Add(kim);

                HanhInfo thuy = new HanhInfo() { TenHanh = Enum5Hanh.Thủy, Cha = Enum5Hanh.Kim, Sinh = Enum5Hanh.Mộc, Khac = Enum5Hanh.Hỏa, BiKhac = Enum5Hanh.Thổ };
                rs.Add(thuy);

                HanhInfo moc = new HanhInfo() { TenHanh = Enum5Hanh.Mộc, Cha = Enum5Hanh.Thủy, Sinh = Enum5Hanh.Hỏa, Khac = Enum5Hanh.Thổ, BiKhac = Enum5Hanh.Kim };
                rs.Add(moc);

                HanhInfo hoa = new HanhInfo() { TenHanh = Enum5Hanh.Hỏa, Cha = Enum5Hanh.Mộc, Sinh = Enum5Hanh.Thổ, Khac = Enum5Hanh.Kim, BiKhac = Enum5Hanh.Thủy };
                rs.Add(hoa);

                HanhInfo tho = new HanhInfo() { TenHanh = Enum5Hanh.Thổ, Cha = Enum5Hanh.Hỏa, Sinh = Enum5Hanh.Kim, Khac = Enum5Hanh.Thủy, BiKhac = Enum5Hanh.Mộc };
                rs.Add(tho);
                return rs;
            }
        }
        public static List<CanChi> LucThapHoaGiap {
            get {
                List<CanChi> rs = new List<CanChi>();
                int can = 1;
                int chi = 1;
                // Both counters advance on every step and wrap separately, can after 10 and chi
                // after 12, so step 11 gives (1, 11), step 13 gives (3, 1) and step 60 gives (10,
                // 12). Sixty is the least common multiple of 10 and 12, so all sixty pairs differ;
                // can and chi always share parity, so only half of the 120 combinations occur.
                for (int cChi = 1; cChi <= 60; cChi++) {
                    // The casts assume EnumCan members numbered 1 to 10 and EnumChi members
                    // numbered 1 to 12, and a cast does not check this.
                    EnumCan eCan = (EnumCan)can;
                    EnumChi eChi = (EnumChi)chi;
                    CanChi cc = new CanChi(eCan, eChi);
                    rs.Add(cc);

                    if (can < 10) {
                        can++;
                    } else {
                        can = 1;
                    }
                    if (chi < 12) {
                        chi++;
                    } else {
                        chi = 1;
                    }
                }
                return rs;
            }
        }

        /// <summary>
        /// There is no entry for 5. Passing each direction through LacThu gives back the Enum8Que
        /// that Que8Huong maps to that same direction, e.g. Nam gives 9, 9 gives Ly, and Ly maps to
        /// Nam.
        /// </summary>
        public static Dictionary<Enum8Huong, int> HuongLacThu {
            get {
                Dictionary<Enum8Huong, int> rs = new Dictionary<Enum8Huong, int>() {
                    {Enum8Huong.Bắc, 1 }, { Enum8Huong.Đông, 3}, {Enum8Huong.Đông_Bắc, 8 },
                    { Enum8Huong.Đông_Nam, 4}, { Enum8Huong.Nam, 9}, { Enum8Huong.Tây, 7},
                    { Enum8Huong.Tây_Bắc, 6}, { Enum8Huong.Tây_Nam, 2}
                };
                return rs;
            }
        }
        public static Dictionary<Enum8Que, Enum8Huong> Que8Huong {
            get {
                Dictionary<Enum8Que, Enum8Huong> rs = new Dictionary<Enum8Que, Enum8Huong>() {
                    { Enum8Que.Ly, Enum8Huong.Nam }, { Enum8Que.Tốn, Enum8Huong.Đông_Nam}, { Enum8Que.Chấn, Enum8Huong.Đông},
                    { Enum8Que.Cấn, Enum8Huong.Đông_Bắc}, { Enum8Que.Khảm, Enum8Huong.Bắc}, { Enum8Que.Càn, Enum8Huong.Tây_Bắc},
                    { Enum8Que.Đoài, Enum8Huong.Tây}, { Enum8Que.Khôn, Enum8Huong.Tây_Nam}
                };
                return rs;
            }
        }
        /// <summary>
        /// Eight keys map onto five elements, with Tốn and Chấn both Mộc, Càn and Đoài both Kim,
        /// and Cấn and Khôn both Thổ, so the map cannot be inverted.
        /// </summary>
        public static Dictionary<Enum8Que, Enum5Hanh> Que5Hanh {
            get {
                Dictionary<Enum8Que, Enum5Hanh> rs = new Dictionary<Enum8Que, Enum5Hanh>() {
                    {Enum8Que.Ly, Enum5Hanh.Hỏa }, {Enum8Que.Tốn, Enum5Hanh.Mộc}, {Enum8Que.Chấn, Enum5Hanh.Mộc},
                    {Enum8Que.Cấn, Enum5Hanh.Thổ}, {Enum8Que.Khảm, Enum5Hanh.Thủy}, {Enum8Que.Càn, Enum5Hanh.Kim},
                    {Enum8Que.Đoài, Enum5Hanh.Kim}, {Enum8Que.Khôn, Enum5Hanh.Thổ}
                };
                return rs;
            }
        }
        /// <summary>
        /// Kim, Mộc and Thổ each take two Enum8Cung values and Thủy and Hỏa one each, so a reverse
        /// lookup by element has no single answer.
        /// </summary>
        public static Dictionary<Enum8Cung, Enum5Hanh> Cung5Hanh {
            get {
                Dictionary<Enum8Cung, Enum5Hanh> rs = new Dictionary<Enum8Cung, Enum5Hanh>() {
                    {Enum8Cung.Phúc_Đức, Enum5Hanh.Kim }, {Enum8Cung.Tuyệt_Mệnh, Enum5Hanh.Kim }, {Enum8Cung.Sinh_Khí, Enum5Hanh.Mộc },
                    {Enum8Cung.Phục_Vị, Enum5Hanh.Mộc }, {Enum8Cung.Lục_Sát, Enum5Hanh.Thủy }, {Enum8Cung.Ngũ_Quỷ, Enum5Hanh.Hỏa },
                    {Enum8Cung.Thiên_Y, Enum5Hanh.Thổ }, {Enum8Cung.Họa_Hại, Enum5Hanh.Thổ }
                };
                return rs;
            }
        }
        /// <summary>
        /// Stems pair off in listed order, with each two consecutive stems sharing an element, e.g.
        /// Mậu and Kỷ both give Thổ.
        /// </summary>
        public static Dictionary<EnumCan, Enum5Hanh> Can5Hanh {
            get {
                Dictionary<EnumCan, Enum5Hanh> rs = new Dictionary<EnumCan, Enum5Hanh> {
                    {EnumCan.Giáp, Enum5Hanh.Mộc }, {EnumCan.Ất, Enum5Hanh.Mộc }, {EnumCan.Bính, Enum5Hanh.Hỏa },
                    {EnumCan.Đinh, Enum5Hanh.Hỏa }, {EnumCan.Mậu, Enum5Hanh.Thổ }, {EnumCan.Kỷ, Enum5Hanh.Thổ },
                    {EnumCan.Canh, Enum5Hanh.Kim }, {EnumCan.Tân, Enum5Hanh.Kim }, {EnumCan.Nhâm, Enum5Hanh.Thủy },
                    {EnumCan.Quý, Enum5Hanh.Thủy }
                };
                return rs;
            }
        }
        /// <summary>
        /// Thổ takes four branches, Sửu, Thìn, Mùi and Tuất, while each other element takes two.
        /// </summary>
        public static Dictionary<EnumChi, Enum5Hanh> Chi5Hanh {
            get {
                Dictionary<EnumChi, Enum5Hanh> rs = new Dictionary<EnumChi, Enum5Hanh>() {
                    {EnumChi.Tý, Enum5Hanh.Thủy},{ EnumChi.Sửu, Enum5Hanh.Thổ}, { EnumChi.Dần, Enum5Hanh.Mộc},
                    { EnumChi.Mão, Enum5Hanh.Mộc}, { EnumChi.Thìn, Enum5Hanh.Thổ}, {EnumChi.Tỵ, Enum5Hanh.Hỏa },
                    { EnumChi.Ngọ, Enum5Hanh.Hỏa}, { EnumChi.Mùi, Enum5Hanh.Thổ}, {EnumChi.Thân , Enum5Hanh.Kim},
                    {EnumChi.Dậu, Enum5Hanh.Kim}, {EnumChi.Tuất, Enum5Hanh.Thổ}, {EnumChi.Hợi, Enum5Hanh.Thủy }
                };
                return rs;
            }
        }
    }
}
