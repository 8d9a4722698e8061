using System;
using System.Collections.Generic;

namespace DichHocLibs
{
    /// <summary>
    /// Computes the Nạp Âm of a Can–Chi pair: an element (Hanh) from a number sum, plus a name and
    /// a meaning taken from two parallel 30-entry tables. The constructor fills all three
    /// properties, so an instance is complete once it is built.
    /// </summary>
    public class NapAm
    {
        /// <summary>
        /// The element that Sinh leads to from the element found through the number sum in the
        /// constructor. It is not the element found directly.
        /// </summary>
        public Enum5Hanh Hanh { get; set; }
        public String NapAm5Hanh { get; set; }
        public String NapAm5HanhNghia { get; set; }
        /// <summary>
        /// Thirty names in cycle order; NapAmVi returns an index 0–29 into this array, and
        /// napAm5HanhNghia must keep the same order and length so both lookups stay aligned.
        /// </summary>
        private String[] napAm5Hanh = new String[] { "Hải trung Kim", "Lô trung Hỏa", "Đại lâm Mộc", "Lộ bàng Thổ", 
            "Kiếm phong Kim", "Sơn đầu Hỏa", "Giản hạ Thủy", "Thành đầu Thổ", 
            "Bạch lạp Kim", "Dương liễu Mộc", "Tuyền trung Thủy", "Ốc thượng Thổ",
            "Phích lịch Hỏa", "Tùng bách Mộc", "Trường lưu Thủy", "Sa trung Kim",
            "Sơn hạ Hỏa", "Bình địa Mộc", "Bích thượng Thổ", "Kim bạc Kim",
            "Phúc đăng Hỏa", "Thiên hà Thủy", "Đại dịch Thổ", "Thoa xuyến Kim",
            "Tang chá Mộc", "Đại khê Thủy", "Sa trung Thổ", "Thiên thượng Hỏa",
            "Thạch lựu Mộc", "Đại hải Thủy"};
        /// <summary>
        /// Meanings parallel to napAm5Hanh, entry for entry; inserting or removing an item in only
        /// one of the arrays would pair names with the wrong meanings.
        /// </summary>
        private String[] napAm5HanhNghia = new String[] { "vàng dưới biển", "lửa trong lò",
            "cây rừng lớn"                   , "đất bên đường",      "vàng mũi kiếm",        "lửa đầu núi",
            "nước dưới khe"                  , "đất đầu thành",      "vàng chân đèn",        "gổ dương liễu",
            "nước dưới suối"                 , "đất trên nóc"        , "lửa sấm sét",        "gổ cây tùng",
            "nước nguồn chảy"                  , "vàng trong cát",     "lửa dưới núi",         "cây sát đất",
            "đất trên vách"                  , "vàng pha bạc",       "lửa đèn lồng",         "nước ngân hà",
            "khu đất rộng"                 , "vàng trang sức",     "gỗ cây dâu",           "nước khe lớn",
            "đất lẫn cát"                  , "lửa trên trời",      "gỗ thạch lựu",         "nước biển rộng" };

        /// <summary>
        /// Fills Hanh through the number sum and fills the two text properties through NapAmVi. The
        /// two paths are independent.
        /// </summary>
        public NapAm(CanChi canChi)
        {
            // Pairs each index with its neighbour: an odd index takes the next one and an even
            // index takes the previous one, so 3 → 4 and 4 → 3. The same rule is applied to the
            // Chi index on the next line.
            int canNap = (canChi.CanIndex % 2 != 0) ? (canChi.CanIndex + 1) : (canChi.CanIndex - 1);
            int chiNap = (canChi.ChiIndex % 2 != 0) ? (canChi.ChiIndex + 1) : (canChi.ChiIndex - 1);
            EnumCan canThu = (EnumCan)canNap;
            EnumChi chiThu = (EnumChi)chiNap;

            // A new table is built on every construction; it only maps Can and Chi values to
            // numbers and holds no other state.
            ThienDiaDaiDienSo dt = new ThienDiaDaiDienSo();
            int valCan = dt.GetSoDaiDien(canChi.Can);
            int valChi = dt.GetSoDaiDien(canChi.Chi);
            int valCanThu = dt.GetSoDaiDien(canThu);
            int valChiThu = dt.GetSoDaiDien(chiThu);
            // Every Can and Chi value belongs to one group worth 4 to 9, so the sum lies between
            // 18 and 36 for valid members. A partner cast outside the enum scores 0 and lowers the
            // sum.
            int total = valCan + valChi + valCanThu + valChiThu;
            // Because the sum is at most 36, 49 - total stays positive and the modulo gives a
            // digit 0–9. For example, a total of 34 gives (49 - 34) % 10 = 5, which then keys the
            // HaDo dictionary.
            int hanhValue = (49 - total) % 10;
            Dictionary<int, Enum5Hanh> hanhIndex = DichHoc.HaDo;
            Enum5Hanh hanh = hanhIndex[hanhValue];
            HanhInfo hInfo = DichHoc.GetHanhInfo(hanh);
            // Stores the Sinh of the looked-up element rather than the element itself.
            this.Hanh = hInfo.Sinh;

            this.NapAm5Hanh = this.GetNapAm5Hanh(canChi.Can, canChi.Chi);
            this.NapAm5HanhNghia = this.GetNapAm5HanhNghia(canChi.Can, canChi.Chi);
        }

        /// <summary>
        /// Looks up the name for a pair through the cycle index from NapAmVi. A pair that NapAmVi
        /// does not match yields index 0, the first name.
        /// </summary>
        public String GetNapAm5Hanh(EnumCan can, EnumChi chi)
        {
            int value = this.NapAmVi(can, chi);
            return this.napAm5Hanh[value];
        }

        /// <summary>
        /// Same index as GetNapAm5Hanh, applied to the meanings table, so both results always
        /// describe the same entry.
        /// </summary>
        public String GetNapAm5HanhNghia(EnumCan can, EnumChi chi)
        {
            int value = this.NapAmVi(can, chi);
            return this.napAm5HanhNghia[value];
        }

        /// <summary>
        /// chữ NẠP trên bàn Trời
        /// Thứ tự Can Giáp Ất Bính Đinh Mậu Kỷ Canh Tân Nhâm Quý
        /// Thứ tự Chi Tý Sửu Dần Mão Thìn Tỵ Ngọ Mùi Thân Dậu Tuất Hợi
        /// </summary>
        public Int32 NapAmVi(EnumCan can, EnumChi chi)
        {
            // Converts the enum values to zero-based positions, assuming Giáp and Tý are numbered
            // 1; valueCan then runs 0–9 and valueChi 0–11.
            int valueCan = (int)(can) - 1;
            int valueChi = (int)(chi) - 1;
            // Stays 0 for any combination the switch does not list, such as a Can and Chi of
            // different parity or an out-of-range value, and so selects the first table entry.
            int value = 0;
            // Each pair of Cans (0,1), (2,3) and so on shares the same row of results; the even
            // Can accepts only even Chi positions and the odd Can only odd ones, which gives the
            // 60 valid pairs. The listed values follow (6 × (valueCan / 2) − 5 × (valueChi / 2))
            // mod 30.
            switch (valueCan)
            {
                // First Can pair: the base is 0, and each step of two Chi positions subtracts 5
                // modulo 30, giving 0, 25, 20, 15, 10, 5.
                case 0:
                    switch (valueChi)
                    {
                        case 0:
                            value = 0;
                            break;
                        case 2:
                            value = 25;
                            break;
                        case 4:
                            value = 20;
                            break;
                        case 6:
                            value = 15;
                            break;
                        case 8:
                            value = 10;
                            break;
                        case 10:
                            value = 5;
                            break;
                    }
                    break;
                case 1:
                    switch (valueChi)
                    {
                        case 1:
                            value = 0;
                            break;
                        case 3:
                            value = 25;
                            break;
                        case 5:
                            value = 20;
                            break;
                        case 7:
                            value = 15;
                            break;
                        case 9:
                            value = 10;
                            break;
                        case 11:
                            value = 5;
                            break;
                    }
                    break;
                // Base 6 for the second Can pair. Example: valueCan 2 with valueChi 6 gives 6 − 15
                // = −9, which wraps to 21, the value listed for case 6.
                case 2:
                    switch (valueChi)
                    {
                        case 0:
                            value = 6;
                            break;
                        case 2:
                            value = 1;
                            break;
                        case 4:
                            value = 26;
                            break;
                        case 6:
                            value = 21;
                            break;
                        case 8:
                            value = 16;
                            break;
                        case 10:
                            value = 11;
                            break;
                    }
                    break;
                case 3:
                    switch (valueChi)
                    {
                        case 1:
                            value = 6;
                            break;
                        case 3:
                            value = 1;
                            break;
                        case 5:
                            value = 26;
                            break;
                        case 7:
                            value = 21;
                            break;
                        case 9:
                            value = 16;
                            break;
                        case 11:
                            value = 11;
                            break;
                    }
                    break;
                case 4:
                    switch (valueChi)
                    {
                        case 0:
                            value = 12;
                            break;
                        case 2:
                            value = 7;
                            break;
                        case 4:
                            value = 2;
                            break;
                        case 6:
                            value = 27;
                            break;
                        case 8:
                            value = 22;
                            break;
                        case 10:
                            value = 17;
                            break;
                    }
                    break;
                case 5:
                    switch (valueChi)
                    {
                        case 1:
                            value = 12;
                            break;
                        case 3:
                            value = 7;
                            break;
                        case 5:
                            value = 2;
                            break;
                        case 7:
                            value = 27;
                            break;
                        case 9:
                            value = 22;
                            break;
                        case 11:
                            value = 17;
                            break;
                    }
                    break;
                case 6:
                    switch (valueChi)
                    {
                        case 0:
                            value = 18;
                            break;
                        case 2:
                            value = 13;
                            break;
                        case 4:
                            value = 8;
                            break;
                        case 6:
                            value = 3;
                            break;
                        case 8:
                            value = 28;
                            break;
                        case 10:
                            value = 23;
                            break;
                    }
                    break;
                case 7:
                    switch (valueChi)
                    {
                        case 1:
                            value = 18;
                            break;
                        case 3:
                            value = 13;
                            break;
                        case 5:
                            value = 8;
                            break;
                        case 7:
                            value = 3;
                            break;
                        case 9:
                            value = 28;
                            break;
                        case 11:
                            value = 23;
                            break;
                    }
                    break;
                // Base 24 for the last Can pair; at valueChi 10 the formula gives 24 − 25 = −1,
                // which wraps to 29, the last table index.
                case 8:
                    switch (valueChi)
                    {
                        case 0:
                            value = 24;
                            break;
                        case 2:
                            value = 19;
                            break;
                        case 4:
                            value = 14;
                            break;
                        case 6:
                            value = 9;
                            break;
                        case 8:
                            value = 4;
                            break;
                        case 10:
                            value = 29;
                            break;
                    }
                    break;
                case 9:
                    switch (valueChi)
                    {
                        case 1:
                            value = 24;
                            break;
                        case 3:
                            value = 19;
                            break;
                        case 5:
                            value = 14;
                            break;
                        case 7:
                            value = 9;
                            break;
                        case 9:
                            value = 4;
                            break;
                        case 11:
                            value = 29;
                            break;
                    }
                    break;
            }
            return value;
        }
    }
    /// <summary>
    /// One group in the number table: a value So shared by every Can and Chi in its two lists.
    /// </summary>
    public class DaiDien
    {
        public Int32 So { get; set; }
        public List<EnumCan> Can { get; set; }
        public List<EnumChi> Chi { get; set; }
    }
    /// <summary>
    /// Maps each Can and Chi to a representative number through six DaiDien groups, used by NapAm
    /// to build the sum for the element digit.
    /// </summary>
    public class ThienDiaDaiDienSo
    {
        public List<DaiDien> DaiDiens { get; set; }
        /// <summary>
        /// Builds the six groups worth 9, 8, 7, 6, 5 and 4. The ten Cans are spread two per group
        /// over the first five, and the twelve Chis two per group over all six.
        /// </summary>
        public ThienDiaDaiDienSo()
        {
            DaiDiens = new List<DaiDien>();
            DaiDien dt10 = new DaiDien
            {
                So = 9,
                Can = new List<EnumCan> { EnumCan.Giáp, EnumCan.Kỷ },
                Chi = new List<EnumChi> { EnumChi.Tý, EnumChi.Ngọ }
            };
            DaiDien dt8 = new DaiDien
            {
                So = 8,
                Can = new List<EnumCan> { EnumCan.Ất, EnumCan.Canh },
                Chi = new List<EnumChi> { EnumChi.Sửu, EnumChi.Mùi }
            };
            DaiDien dt6 = new DaiDien
            {
                So = 7,
                Can = new List<EnumCan> { EnumCan.Bính, EnumCan.Tân },
                Chi = new List<EnumChi> { EnumChi.Dần, EnumChi.Thân }
            };
            DaiDien dt4 = new DaiDien
            {
                So = 6,
                Can = new List<EnumCan> { EnumCan.Đinh, EnumCan.Nhâm },
                Chi = new List<EnumChi> { EnumChi.Mão, EnumChi.Dậu }
            };
            DaiDien dt2 = new DaiDien
            {
                So = 5,
                Can = new List<EnumCan> { EnumCan.Mậu, EnumCan.Quý },
                Chi = new List<EnumChi> { EnumChi.Thìn, EnumChi.Tuất }
            };
            // The group worth 4 has no Can, so only Tỵ and Hợi score 4 and no Can can score less
            // than 5.
            DaiDien dt0 = new DaiDien
            {
                So = 4,
                Can = new List<EnumCan> { },
                Chi = new List<EnumChi> { EnumChi.Tỵ, EnumChi.Hợi }
            };
            // Insertion order sets the search order. Each value appears in exactly one group, so
            // the order does not change any result.
            DaiDiens.Add(dt10);
            DaiDiens.Add(dt8);
            DaiDiens.Add(dt6);
            DaiDiens.Add(dt4);
            DaiDiens.Add(dt2);
            DaiDiens.Add(dt0);
        }
        /// <summary>
        /// Scans the groups in order and returns the So of the first one whose Can list holds the
        /// value.
        /// </summary>
        public Int32 GetSoDaiDien(EnumCan can)
        {
            foreach (DaiDien dt in this.DaiDiens)
            {
                if (dt.Can.Contains(can))
                {
                    return dt.So;
                }
            }
            // Reached only for a value in no group, for example a number cast to EnumCan that is
            // not a declared member. Returning 0 then lowers the sum in the NapAm constructor.
            return 0;
        }
        /// <summary>
        /// Same scan as the Can overload, checking the Chi lists, so every declared Chi scores 4 to
        /// 9.
        /// </summary>
        public Int32 GetSoDaiDien(EnumChi chi)
        {
            foreach (DaiDien dt in this.DaiDiens)
            {
                if (dt.Chi.Contains(chi))
                {
                    return dt.So;
                }
            }
            // Reached only for a Chi value outside the twelve listed, such as a neighbour index
            // computed past either end of the enum.
            return 0;
        }
    }
}
