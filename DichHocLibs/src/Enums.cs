/*
 * Declares the named values used across the library for stems, branches, trigrams, directions,
 * elements, terms and stars. Most enums start at 1, so their default value 0 has no name. Some
 * start at 0, and several map straight onto indexes computed in LunarDate.
 */
namespace DichHocLibs
{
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
    /// <summary>
    /// Starts at 0, unlike the 1-based enums around it.
    /// </summary>
    public enum Enum4Khi
    {
        Vượng_Khí = 0,
        Sinh_Khí = 1,
        Suy_Khí = 2,
        Tử_Khí = 3
    }
    /// <summary>
    /// The values step one compass point at a time, from Nam through Đông and Bắc to Tây_Nam.
    /// </summary>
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

    /// <summary>
    /// LunarDate.GetSaoNTBT returns 0..27, so add 1 to get this value. For example, index 0 gives
    /// Giác.
    /// </summary>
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

    /// <summary>
    /// Giáp is 1 and Quý is 10. The default 0 names no stem.
    /// </summary>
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
    /// <summary>
    /// Tý is 1 and Hợi is 12. LunarDate computes day branches as 0-based indexes, so add 1 when
    /// casting them to this enum.
    /// </summary>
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

    /// <summary>
    /// TamSat keeps only the last three stages here: Tuyệt (10), Thai (11) and Dưỡng (12).
    /// </summary>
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
    /// No values are given, so Cát is 0 and is the default. An unset CatHung on CuuTinh therefore
    /// reads as Cát.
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
    /// <summary>
    /// LunarDate.GetSaoHoangDao returns 0..11, and +1 gives this value.
    /// </summary>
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
    /// <summary>
    /// Âm is -1 and Dương is 1, so the default 0 is neither.
    /// </summary>
    public enum EnumAmDuong
    {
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
    /// Each value is the sun's longitude in degrees at the start of the term, in 15° steps, with
    /// Xuân_phân at 0. LunarDate.GetTietKhi casts floor(longitude/15)*15, so a longitude of 100°
    /// gives 90, which is Hạ_chí. GetTrucIndex does arithmetic on these numbers, so they must stay
    /// in degrees.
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
    /// <summary>
    /// LunarDate.GetTrucIndex returns 0..11, and +1 gives this value. Kiến is index 0.
    /// </summary>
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
    /// Value 5 is skipped, so the values run 1–4 and 6–9. A cast from 5 yields an unnamed value.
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

    /// <summary>
    /// Uses the same numbers as Enum8TuongNhan, with 5 also skipped.
    /// </summary>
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
    /// Declared from Càn = 7 down to Khôn = 0. Enum.GetValues sorts by value, so it lists Khôn
    /// first.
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
    /// No values are given, so members number from 0 in declaration order. Inserting a member in
    /// the middle renumbers every later one.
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
    /// Numbered implicitly from 0, the same as EnumSaoTot, so any stored integer depends on this
    /// order.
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
