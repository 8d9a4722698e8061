using System;
using System.Collections.Generic;
using System.Linq;

namespace DichHocLibs
{
    public class NapAm
    {
        public Enum5Hanh Hanh { get; set; }
        public String NapAm5Hanh { get; set; }
        public String NapAm5HanhNghia { get; set; }
        /// <summary>
        /// Holds 30 entries, one for each pair of consecutive years in the 60-year cycle, indexed
        /// by NapAmVi. This array and napAm5HanhNghia are parallel.
        /// </summary>
        private String[] napAm5Hanh = new String[] { "Hải trung Kim", "Lô trung Hỏa", "Đại lâm Mộc", "Lộ bàng Thổ", 
            "Kiếm phong Kim", "Sơn đầu Hỏa", "Giản hạ Thủy", "Thành đầu Thổ", 
            "Bạch lạp Kim", "Dương liễu Mộc", "Tuyền trung Thủy", "Ốc thượng Thổ",
            "Phích lịch Hỏa", "Tùng bách Mộc", "Trường lưu Thủy", "Sa trung Kim",
            "Sơn hạ Hỏa", "Bình địa Mộc", "Bích thượng Thổ", "Kim bạc Kim",
            "Phúc đăng Hỏa", "Thiên hà Thủy", "Đại dịch Thổ", "Thoa xuyến Kim",
            "Tang chá Mộc", "Đại khê Thủy", "Sa trung Thổ", "Thiên thượng Hỏa",
            "Thạch lựu Mộc", "Đại hải Thủy"};
        private String[] napAm5HanhNghia = new String[] { "vàng dưới biển", "lửa trong lò",
            "cây rừng lớn"                   , "đất bên đường",      "vàng mũi kiếm",        "lửa đầu núi",
            "nước dưới khe"                  , "đất đầu thành",      "vàng chân đèn",        "gổ dương liễu",
            "nước dưới suối"                 , "đất trên nóc"        , "lửa sấm sét",        "gổ cây tùng",
            "nước nguồn chảy"                  , "vàng trong cát",     "lửa dưới núi",         "cây sát đất",
            "đất trên vách"                  , "vàng pha bạc",       "lửa đèn lồng",         "nước ngân hà",
            "khu đất rộng"                 , "vàng trang sức",     "gỗ cây dâu",           "nước khe lớn",
            "đất lẫn cát"                  , "lửa trên trời",      "gỗ thạch lựu",         "nước biển rộng" };

        public NapAm(CanChi canChi)
        {
            // Finds the other stem of the same pair: an odd index steps up and an even one steps
            // down, so Giáp(1) gives Ất(2), Ất(2) gives Giáp(1) and Quý(10) gives Nhâm(9). The
            // result always stays within 1..10.
            int canNap = (canChi.CanIndex % 2 != 0) ? (canChi.CanIndex + 1) : (canChi.CanIndex - 1);
            // Same pairing for branches, so Hợi(12) gives Tuất(11) and Tý(1) gives Sửu(2). The
            // result stays within 1..12.
            int chiNap = (canChi.ChiIndex % 2 != 0) ? (canChi.ChiIndex + 1) : (canChi.ChiIndex - 1);
            EnumCan canThu = (EnumCan)canNap;
            EnumChi chiThu = (EnumChi)chiNap;

            ThienDiaDaiDienSo dt = new ThienDiaDaiDienSo();
            int valCan = dt.GetSoDaiDien(canChi.Can);
            int valChi = dt.GetSoDaiDien(canChi.Chi);
            int valCanThu = dt.GetSoDaiDien(canThu);
            int valChiThu = dt.GetSoDaiDien(chiThu);
            // Adds the representative numbers of the stem, the branch and their partners. For
            // example, Giáp Tý gives 9 + 9 + 8 (Ất) + 8 (Sửu) = 34.
            int total = valCan + valChi + valCanThu + valChiThu;
            // With the numbers in ThienDiaDaiDienSo, the total runs from 20 to 36, so 49 - total
            // is always positive and the result is a digit 0..9. For Giáp Tý, (49 - 34) % 10 = 5.
            int hanhValue = (49 - total) % 10;
            Dictionary<int, Enum5Hanh> hanhIndex = DichHoc.HaDo;
            // The indexer throws KeyNotFoundException if HaDo has no entry for this digit.
            Enum5Hanh hanh = hanhIndex[hanhValue];
            HanhInfo hInfo = DichHoc.GetHanhInfo(hanh);
            // Stores the Sinh element of the looked-up element, not the looked-up element itself.
            this.Hanh = hInfo.Sinh;

            // The name and meaning come from the NapAmVi table, separately from the arithmetic
            // that set Hanh above.
            this.NapAm5Hanh = this.GetNapAm5Hanh(canChi.Can, canChi.Chi);
            this.NapAm5HanhNghia = this.GetNapAm5HanhNghia(canChi.Can, canChi.Chi);
        }

        /// <summary>
        /// Looks up the name through NapAmVi, so a stem and branch of different parity gets entry
        /// 0.
        /// </summary>
        public String GetNapAm5Hanh(EnumCan can, EnumChi chi)
        {
            int value = this.NapAmVi(can, chi);
            return this.napAm5Hanh[value];
        }

        /// <summary>
        /// Indexes the meaning array with the same NapAmVi position, so the two arrays must keep
        /// the same order and length of 30.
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
            int valueCan = (int)(can) - 1;
            int valueChi = (int)(chi) - 1;
            int value = 0;
            switch (valueCan)
            {
                // Stems in a Yang/Yin pair (0/1, 2/3, ...) share the same result column, one on
                // even branches and the other on odd branches.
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
    public class DaiDien
    {
        public Int32 So { get; set; }
        public List<EnumCan> Can { get; set; }
        public List<EnumChi> Chi { get; set; }
    }
    /// <summary>
    /// Maps each stem and branch to its representative number 4..9. Entries are searched in list
    /// order and the first match wins.
    /// </summary>
    public class ThienDiaDaiDienSo
    {
        public List<DaiDien> DaiDiens { get; set; }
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
            DaiDien dt0 = new DaiDien
            {
                So = 4,
                Can = new List<EnumCan> { },
                Chi = new List<EnumChi> { EnumChi.Tỵ, EnumChi.Hợi }
            };
            DaiDiens.Add(dt10);
            DaiDiens.Add(dt8);
            DaiDiens.Add(dt6);
            DaiDiens.Add(dt4);
            DaiDiens.Add(dt2);
            DaiDiens.Add(dt0);
        }
        /// <summary>
        /// Returns 0 when the stem is in no entry. Every EnumCan value is listed above, so this
        /// happens only for values outside the enum.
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
            return 0;
        }
        /// <summary>
        /// Returns 0 when the branch is in no entry. Every EnumChi value is listed above.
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
            return 0;
        }
    }
    /// <summary>
    /// Works out the three hostile directions (Tam Sát) for a year branch. Equality and the hash
    /// depend only on ChiCuaNam.
    /// </summary>
    public class TamSat
    {
        public EnumChi ChiCuaNam { get; set; }
        /// <summary>
        /// Recomputed on every read. It takes the first triad (ChiTamHop) that contains the year
        /// branch, then keeps the Tuyệt, Thai and Dưỡng stages of that element's cycle. Entries are
        /// added in the order VongTruongSinh lists them. The list is empty if no triad contains the
        /// branch.
        /// </summary>
        public List<KeyValuePair<Enum12VongTruongSinh, EnumChi>> SonTamSat
        {
            get
            {
                List<KeyValuePair<Enum12VongTruongSinh, EnumChi>> output = new List<KeyValuePair<Enum12VongTruongSinh, EnumChi>>();
                foreach (KeyValuePair<Enum5Hanh, List<EnumChi>> item in DichHoc.ChiTamHop)
                {
                    if (item.Value.Contains(ChiCuaNam))
                    {
                        foreach (KeyValuePair<Enum12VongTruongSinh, EnumChi> itemVong in DichHoc.VongTruongSinh[item.Key])
                        {
                            switch (itemVong.Key)
                            {
                                case Enum12VongTruongSinh.Tuyệt:
                                case Enum12VongTruongSinh.Thai:
                                case Enum12VongTruongSinh.Dưỡng:
                                    output.Add(itemVong);
                                    break;
                            }
                        }
                        // Stops after the first matching triad, so a branch listed under several
                        // elements uses only the first one.
                        break;
                    }
                }
                return output;
            }
        }

        public TamSat(EnumChi chi)
        {
            this.ChiCuaNam = chi;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            TamSat o = (TamSat)obj;
            return ChiCuaNam == o.ChiCuaNam;
        }

        public override int GetHashCode()
        {
            return (int)ChiCuaNam;
        }
    }
    /// <summary>
    /// One of the nine stars. Equality and the hash depend only on SoLacThu.
    /// </summary>
    public class CuuTinh
    {
        public Int32 SoLacThu { get; set; }
        public String CuuVan { get; set; }
        public String TenSao { get; set; }
        public Enum3TinhChat CatHung { get; set; }
        /// <summary>
        /// Reads LacThu on every access. A missing key throws, and a null entry means the number
        /// has no trigram.
        /// </summary>
        public Enum8Que? Que { get { return DichHoc.LacThu[this.SoLacThu]; } }
        public Enum5Hanh Hanh {
            get 
            {
                if(this.Que != null){
                    return DichHoc.Que5Hanh[(Enum8Que)this.Que];
                }
                // A star with no trigram is treated as Thổ.
                return Enum5Hanh.Thổ;
            }
        }
        public Boolean IsDacVan { get; set; }
        public String DacVan { get; set; }
        public String ThatVan { get; set; }
        /// <summary>
        /// Returns DacVan when IsDacVan is set and ThatVan otherwise. Either may be null if it was
        /// never assigned.
        /// </summary>
        public String TinhChat { 
            get{
                if(!this.IsDacVan){
                    return this.ThatVan;
                }
                return this.DacVan;
            }
        }
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            CuuTinh o = (CuuTinh)obj;
            return this.SoLacThu == o.SoLacThu && this.SoLacThu == o.SoLacThu;
        }

        public override int GetHashCode()
        {
            return this.SoLacThu;
        }
    }
    public class HanhInfo
    {
        public Enum5Hanh TenHanh { get; set; }
        public Enum5Hanh Cha { get; set; }
        public Enum5Hanh Sinh { get; set; }
        public Enum5Hanh Khac { get; set; }
        public Enum5Hanh BiKhac { get; set; }
    }

    public enum Enum3NguyenQuai
    {
        Thiên = 1,
        Địa = 2,
        Nhân = 3
    }
    public enum Enum3Nguyen
    {
        Thượng = 1,
        Trung = 2,
        Hạ = 3
    }
    public enum Enum4Khi
    {
        Vượng_Khí = 0,
        Sinh_Khí = 1,
        Suy_Khí = 2,
        Tử_Khí = 3
    }
    public enum Enum8Huong
    {
        Nam = 1,
        Đông_Nam = 2,
        Đông = 3,
        Đông_Bắc = 4,
        Bắc = 5,
        Tây_Bắc = 6,
        Tây = 7,
        Tây_Nam = 8
    }
    public enum Enum5HanhNhapXuat
    {
        Tỵ_Hòa = 0,
        Sinh_Nhập = 1,
        Sinh_Xuất = 2,
        Khắc_Nhập = 3,
        Khắc_Xuất = 4
    }
    public enum Enum8Cung
    {
        Sinh_Khí = 1,
        Thiên_Y = 2,
        Phúc_Đức = 3,
        Phục_Vị = 4,
        Tuyệt_Mệnh = 5,
        Ngũ_Quỷ = 6,
        Lục_Sát = 7,
        Họa_Hại = 8
    }

    public enum Enum28Sao
    {
        Giác = 1,
        Cang = 2,
        Đê = 3,
        Phòng = 4,
        Tâm = 5,
        Vĩ = 6,
        Cơ = 7,
        Đẩu = 8,
        Ngưu = 9,
        Nữ = 10,
        Hư = 11,
        Nguy = 12,
        Thất = 13,
        Bích = 14,
        Khuê = 15,
        Lâu = 16,
        Vị = 17,
        Mão = 18,
        Tất = 19,
        Chủy = 20,
        Sâm = 21,
        Tỉnh = 22,
        Quỷ = 23,
        Liễu = 24,
        Tinh = 25,
        Trương = 26,
        Dực = 27,
        Chẩn = 28
    }

    public enum EnumCan
    {
        Giáp = 1,
        Ất = 2,
        Bính = 3,
        Đinh = 4,
        Mậu = 5,
        Kỷ = 6,
        Canh = 7,
        Tân = 8,
        Nhâm = 9,
        Quý = 10
    }
    public enum EnumChi
    {
        Tý = 1,
        Sửu = 2,
        Dần = 3,
        Mão = 4,
        Thìn = 5,
        Tỵ = 6,
        Ngọ = 7,
        Mùi = 8,
        Thân = 9,
        Dậu = 10,
        Tuất = 11,
        Hợi = 12
    }

    public enum Enum12VongTruongSinh
    {
        Trường_Sinh = 1,
        Mộc_Dục = 2,
        Quan_Đới = 3,
        Lâm_Quan = 4,
        Đế_Vượng = 5,
        Suy = 6,
        Bệnh = 7,
        Tử = 8,
        Mộ = 9,
        Tuyệt = 10,
        Thai = 11,
        Dưỡng = 12
    }

    /// <summary>
    /// Has no explicit values, so a default(Enum3TinhChat) is Cát.
    /// </summary>
    public enum Enum3TinhChat
    {
        Cát,
        Hung,
        Trung
    }
    public enum Enum24Sao
    {
        Phước_đức = 1,
        Ôn_hoàng = 2,
        Tấn_tài = 3,
        Trường_bệnh = 4,
        Tố_tụng = 5,
        Quan_tước = 6,
        Quan_quý = 7,
        Tự_ải = 8,
        Vượng_trang = 9,
        Hưng_phước = 10,
        Pháp_trường = 11,
        Ðiên_cuồng = 12,
        Khẩu_thiệt = 13,
        Vượng_tàm = 14,
        Tấn_điền = 15,
        Khốc_khấp = 16,
        Cô_quả = 17,
        Lạc_phú = 18,
        Thiếu_vong = 19,
        Xương_dâm = 20,
        Thân_hôn = 21,
        Hoan_lạc = 22,
        Bại_tuyệt = 23,
        Vượng_tài = 24
    }
    public enum Enum12SaoHoangDao
    {
        Thanh_Long = 1,
        Minh_Đường = 2,
        Thiên_Hình = 3,
        Chu_Tước = 4,
        Kim_Quỹ = 5,
        Kim_Đường = 6,
        Bạch_Hổ = 7,
        Ngọc_Đường = 8,
        Thiên_Lao = 9,
        Nguyên_Vũ = 10,
        Tư_Mệnh = 11,
        Câu_Trận = 12
    }
    public enum EnumGioiTinh
    {
        Nam = 1,
        Nữ = 2

    }
    public enum EnumAmDuong
    {
        /// <summary>
        /// Uses -1 and 1 so the value can serve directly as a sign.
        /// </summary>
        Âm = -1,
        Dương = 1
    }

    public enum EnumLucNham
    {
        Đại_an = 1,
        Lưu_niên = 2,
        Tốc_hỷ = 3,
        Xích_khẩu = 4,
        Tiểu_cát = 5,
        Không_vong = 6
    }
    public enum EnumLoaiSon
    {
        Can = 1,
        Chi = 2,
        Quẻ = 3
    }
    /// <summary>
    /// Each value is the sun's ecliptic longitude in degrees at the start of the term, in 15-degree
    /// steps. Xuân_phân is 0, so Lập_xuân (315) is the largest value even though it comes first in
    /// the year.
    /// </summary>
    public enum EnumTietKhi
    {
        Lập_xuân = 315,
        Vũ_thủy = 330,
        Kinh_trập = 345,
        Xuân_phân = 0,
        Thanh_minh = 15,
        Cốc_vũ = 30,
        Lập_hạ = 45,
        Tiểu_mãn = 60,
        Mang_chủng = 75,
        Hạ_chí = 90,
        Tiểu_thử = 105,
        Đại_thử = 120,
        Lập_thu = 135,
        Xử_thử = 150,
        Bạch_lộ = 165,
        Thu_phân = 180,
        Hàn_lộ = 195,
        Sương_giáng = 210,
        Lập_đông = 225,
        Tiểu_tuyết = 240,
        Đại_tuyết = 255,
        Đông_chí = 270,
        Tiểu_hàn = 285,
        Đại_hàn = 300
    }
    public enum EnumTruc
    {
        Kiến = 1,
        Trừ = 2,
        Mãn = 3,
        Bình = 4,
        Định = 5,
        Chấp = 6,
        Phá = 7,
        Nguy = 8,
        Thành = 9,
        Thu = 10,
        Khai = 11,
        Bế = 12
    }
    public enum Enum2ToaHuong
    {
        Tọa,
        Hướng
    }
    public enum Enum2ThanhMon
    {
        Thành_Môn_Chính = 0,
        Thành_Môn_Phụ = 1
    }
    /// <summary>
    /// The value 5 is unused, and each value matches the same number in Enum8TuongThien.
    /// </summary>
    public enum Enum8TuongNhan
    {
        Thứ_Nam = 1,
        Mẹ = 2,
        Trưởng_Nam = 3,
        Trưởng_Nữ = 4,
        Cha = 6,
        Thiếu_Nữ = 7,
        Thiếu_Nam = 8,
        Thứ_Nữ = 9
    }

    public enum Enum8TuongThien
    {
        Nước = 1,
        Đất = 2,
        Sấm = 3,
        Gió = 4,
        Trời = 6,
        Đầm = 7,
        Núi = 8,
        Lửa = 9
    }

    public enum Enum5Hanh
    {
        Kim = 1,
        Thủy = 2,
        Mộc = 3,
        Hỏa = 4,
        Thổ = 5
    }

    /// <summary>
    /// Values run 0..7 with Càn highest. Code that casts ints to this enum relies on these numbers.
    /// </summary>
    public enum Enum8Que
    {
        Càn = 7,
        Đoài = 6,
        Ly = 5,
        Chấn = 4,
        Tốn = 3,
        Khảm = 2,
        Cấn = 1,
        Khôn = 0
    }
    public enum Enum2PhanPhucNgam
    {
        Phản_Ngâm = 0,
        Phục_Ngâm = 1,
        CoPhanPhucNgam = 2
    }
    /// <summary>
    /// Has no explicit values, so each member's number is its position in the list. Inserting or
    /// reordering members changes any stored or cast values.
    /// </summary>
    public enum EnumSaoTot
    {
        Thiên_đức,
        Thiên_đức_hợp,
        Nguyệt_Đức,
        Nguyệt_đức_hợp,
        Thiên_hỷ,
        Thiên_phú,
        Thiên_Quý,
        Thiên_Xá,
        Sinh_khí,
        Thiên_Phúc,
        Thiên_thành,
        Thiên_Quan,
        Thiên_Mã,
        Thiên_tài,
        Địa_tài,
        Nguyệt_Tài,
        Nguyệt_Ân,
        Nguyệt_Không,
        Minh_tinh,
        Thánh_tâm,
        Ngũ_phú,
        Lộc_khố,
        Phúc_Sinh,
        Cát_Khánh,
        Âm_Đức,
        U_Vi_tinh,
        Mãn_đức_tinh,
        Kính_Tâm,
        Tuế_hợp,
        Nguyệt_giải,
        Quan_nhật,
        Hoạt_điệu,
        Giải_thần,
        Phổ_hộ,
        Ích_Hậu,
        Tục_Thế,
        Yếu_yên,
        Dịch_Mã,
        Tam_Hợp,
        Lục_Hợp,
        Mẫu_Thương,
        Phúc_hậu,
        Đại_Hồng_Sa,
        Dân_nhật,
        Hoàng_Ân,
        Thanh_Long,
        Minh_đường,
        Kim_đường,
        Ngọc_đường
    }
    /// <summary>
    /// Numbered by position, in the same way as EnumSaoTot.
    /// </summary>
    public enum EnumSaoXau
    {
        Thiên_Cương,
        Thiên_Lại,
        Thiên_Ngục_Thiên_Hoả,
        Tiểu_Hồng_Sa,
        Đại_Hao,
        Tiểu_Hao,
        Nguyệt_phá,
        Kiếp_sát,
        Địa_phá,
        Thổ_phủ,
        Thổ_ôn,
        Thiên_ôn,
        Thụ_tử,
        Hoang_vu,
        Thiên_tặc,
        Địa_Tặc,
        Hoả_tai,
        Nguyệt_Hoả_Độc_Hoả,
        Nguyệt_Yếm_đại_hoạ,
        Nguyệt_Hư,
        Hoàng_Sa,
        Lục_Bất_thành,
        Nhân_Cách,
        Thần_cách,
        Phi_Ma_sát,
        Ngũ_Quỹ,
        Băng_tiêu_ngoạ_hãm,
        Hà_khôi_Cẩu_Giảo,
        Vãng_vong,
        Cửu_không,
        Trùng_Tang,
        Trùng_phục,
        Chu_tước_hắc_đạo,
        Bạch_hổ,
        Huyền_Vũ,
        Câu_Trận,
        Lôi_công,
        Cô_thần,
        Quả_tú,
        Sát_chủ,
        Nguyệt_Hình,
        Tội_chỉ,
        Nguyệt_Kiến_chuyển_sát,
        Thiên_địa_chính_chuyển,
        Thiên_địa_chuyển_sát,
        Lỗ_ban_sát,
        Phủ_đầu_dát,
        Tam_tang,
        Ngũ_hư,
        Tứ_thời_đại_mộ,
        Thổ_cẩm,
        Ly_sàng,
        Tứ_thời_cô_quả,
        Không_phòng,
        Âm_thác,
        Dương_thác,
        Quỷ_khốc
    }
}
