/*
 * Provides a fixed lookup table that maps each EnumChi value to twelve integer-keyed lists of
 * EnumSaoXau values. The table is a static property on the partial DichHoc class, so any code in
 * the library can read it without an instance. A caller looks up the outer dictionary by EnumChi,
 * then the inner dictionary by an int from 1 to 12, and gets back the EnumSaoXau values listed for
 * that pair. The getter holds no cached state, and calls need no set order.
 */
using System.Collections.Generic;

namespace DichHocLibs
{
    public partial class DichHoc
    {
        /// <summary>
        /// Lookups go two levels deep: SaoXauTheoChi[chi][n]. For example,
        /// SaoXauTheoChi[EnumChi.Sửu][8] returns a list with the single value Đại_Hao, and
        /// SaoXauTheoChi[EnumChi.Dậu][3] returns Hoang_vu then Ly_sàng. Only the ints 1 through 12
        /// are keys in every inner dictionary. Any other int, such as 0 or 13, makes the indexer
        /// throw KeyNotFoundException. Callers that may pass such a value should use TryGetValue.
        /// The same applies to an EnumChi value not listed in the outer initializer.
        /// </summary>
        public static Dictionary<EnumChi, Dictionary<int, List<EnumSaoXau>>> SaoXauTheoChi
        {
            // There is no backing field. Every read of the property runs this getter again and
            // builds all twelve inner dictionaries and their lists from scratch. A caller that
            // reads the property inside a loop pays that cost on each pass. A caller that needs
            // several lookups should store the returned dictionary in a local first. Because each
            // read gets its own new objects, adding to or removing from a returned list or
            // dictionary does not change what the next read returns.
            get
            {
                // The collection initializers call Add for each entry, so a repeated key in the
                // outer or any inner initializer would throw ArgumentException on the first read,
                // not at compile time. Each inner dictionary now uses the keys 1 to 12 once. Lists
                // keep the order written here, and callers that enumerate see that order. A list
                // can be empty but is never null. For example, EnumChi.Tỵ key 5 gives a list with
                // Count 0, so a foreach over it runs no iterations. Quỷ_khốc is the first element
                // of all twelve EnumChi.Tuất lists.
                return new Dictionary<EnumChi, Dictionary<int, List<EnumSaoXau>>>()
                {
                    {EnumChi.Tý,
                        new Dictionary<int, List<EnumSaoXau>>()
                        {
                            {1, new List<EnumSaoXau>(){EnumSaoXau.Thiên_Ngục_Thiên_Hoả, EnumSaoXau.Tiểu_Hồng_Sa, EnumSaoXau.Phi_Ma_sát, EnumSaoXau.Lỗ_ban_sát}},
                            {2, new List<EnumSaoXau>(){EnumSaoXau.Thiên_Cương, EnumSaoXau.Địa_phá, EnumSaoXau.Địa_Tặc, EnumSaoXau.Sát_chủ, EnumSaoXau.Nguyệt_Hình, EnumSaoXau.Tội_chỉ, EnumSaoXau.Lỗ_ban_sát}},
                            {3, new List<EnumSaoXau>(){EnumSaoXau.Hoàng_Sa, EnumSaoXau.Cô_thần, EnumSaoXau.Không_phòng, EnumSaoXau.Lỗ_ban_sát}},
                            {4, new List<EnumSaoXau>(){EnumSaoXau.Thiên_Lại, EnumSaoXau.Tiểu_Hồng_Sa, EnumSaoXau.Hoang_vu, EnumSaoXau.Bạch_hổ}},
                            {5, new List<EnumSaoXau>(){EnumSaoXau.Thiên_Ngục_Thiên_Hoả, EnumSaoXau.Nguyệt_phá, EnumSaoXau.Thụ_tử, EnumSaoXau.Hoang_vu, EnumSaoXau.Thiên_tặc, EnumSaoXau.Phi_Ma_sát, EnumSaoXau.Ngũ_hư}},
                            {6, new List<EnumSaoXau>(){EnumSaoXau.Thiên_ôn, EnumSaoXau.Hoang_vu, EnumSaoXau.Nguyệt_Hoả_Độc_Hoả, EnumSaoXau.Hoàng_Sa, EnumSaoXau.Cửu_không}},
                            {7, new List<EnumSaoXau>(){EnumSaoXau.Tiểu_Hồng_Sa, EnumSaoXau.Đại_Hao}},
                            {8, new List<EnumSaoXau>(){EnumSaoXau.Thiên_Lại, EnumSaoXau.Tiểu_Hao, EnumSaoXau.Lục_Bất_thành, EnumSaoXau.Hà_khôi_Cẩu_Giảo, EnumSaoXau.Vãng_vong}},
                            {9, new List<EnumSaoXau>(){EnumSaoXau.Thiên_Ngục_Thiên_Hoả, EnumSaoXau.Thổ_ôn, EnumSaoXau.Hoàng_Sa, EnumSaoXau.Phi_Ma_sát, EnumSaoXau.Ngũ_Quỹ, EnumSaoXau.Quả_tú}},
                            {10, new List<EnumSaoXau>(){EnumSaoXau.Tiểu_Hồng_Sa, EnumSaoXau.Bạch_hổ, EnumSaoXau.Nguyệt_Kiến_chuyển_sát, EnumSaoXau.Phủ_đầu_dát}},
                            {11, new List<EnumSaoXau>(){EnumSaoXau.Thổ_phủ, EnumSaoXau.Thiên_ôn, EnumSaoXau.Nguyệt_Yếm_đại_hoạ, EnumSaoXau.Âm_thác, EnumSaoXau.Dương_thác, EnumSaoXau.Phủ_đầu_dát, EnumSaoXau.Nguyệt_Kiến_chuyển_sát}},
                            {12, new List<EnumSaoXau>(){EnumSaoXau.Thiên_Lại, EnumSaoXau.Hoả_tai, EnumSaoXau.Hoàng_Sa, EnumSaoXau.Phủ_đầu_dát, EnumSaoXau.Nguyệt_Kiến_chuyển_sát}}
                        }
                    },
                    {EnumChi.Sửu,
                        new Dictionary<int, List<EnumSaoXau>>()
                        {
                            {1, new List<EnumSaoXau>(){EnumSaoXau.Hoang_vu, EnumSaoXau.Địa_Tặc, EnumSaoXau.Hoả_tai, EnumSaoXau.Nguyệt_Hư, EnumSaoXau.Tứ_thời_cô_quả}},
                            {2, new List<EnumSaoXau>(){EnumSaoXau.Hoang_vu, EnumSaoXau.Cửu_không, EnumSaoXau.Tứ_thời_cô_quả}},
                            {3, new List<EnumSaoXau>(){EnumSaoXau.Tiểu_Hồng_Sa, EnumSaoXau.Địa_phá, EnumSaoXau.Hoang_vu, EnumSaoXau.Thần_cách, EnumSaoXau.Băng_tiêu_ngoạ_hãm, EnumSaoXau.Hà_khôi_Cẩu_Giảo, EnumSaoXau.Ngũ_hư, EnumSaoXau.Tứ_thời_cô_quả}},
                            {4, new List<EnumSaoXau>(){EnumSaoXau.Câu_Trận, EnumSaoXau.Cô_thần, EnumSaoXau.Tội_chỉ}},
                            {5, new List<EnumSaoXau>(){EnumSaoXau.Nguyệt_phá, EnumSaoXau.Nguyệt_Hoả_Độc_Hoả, EnumSaoXau.Nguyệt_Hư, EnumSaoXau.Nhân_Cách, EnumSaoXau.Huyền_Vũ}},
                            {6, new List<EnumSaoXau>(){EnumSaoXau.Tiểu_Hồng_Sa, EnumSaoXau.Nguyệt_phá, EnumSaoXau.Lục_Bất_thành, EnumSaoXau.Chu_tước_hắc_đạo, EnumSaoXau.Nguyệt_Hình}},
                            {7, new List<EnumSaoXau>(){EnumSaoXau.Thụ_tử, EnumSaoXau.Ngũ_Quỹ, EnumSaoXau.Sát_chủ}},
                            {8, new List<EnumSaoXau>(){EnumSaoXau.Đại_Hao}},
                            {9, new List<EnumSaoXau>(){EnumSaoXau.Thiên_Cương, EnumSaoXau.Tiểu_Hồng_Sa, EnumSaoXau.Tiểu_Hao, EnumSaoXau.Nguyệt_Hư, EnumSaoXau.Thần_cách}},
                            {10, new List<EnumSaoXau>(){EnumSaoXau.Thổ_ôn, EnumSaoXau.Thiên_tặc, EnumSaoXau.Nguyệt_Yếm_đại_hoạ, EnumSaoXau.Câu_Trận, EnumSaoXau.Quả_tú, EnumSaoXau.Tam_tang, EnumSaoXau.Âm_thác}},
                            {11, new List<EnumSaoXau>(){EnumSaoXau.Nhân_Cách, EnumSaoXau.Huyền_Vũ, EnumSaoXau.Tam_tang}},
                            {12, new List<EnumSaoXau>(){EnumSaoXau.Tiểu_Hồng_Sa, EnumSaoXau.Thổ_phủ, EnumSaoXau.Vãng_vong, EnumSaoXau.Chu_tước_hắc_đạo, EnumSaoXau.Không_phòng, EnumSaoXau.Dương_thác, EnumSaoXau.Tam_tang}}
                        }
                    },
                    {EnumChi.Dần,
                        new Dictionary<int, List<EnumSaoXau>>()
                        {
                            {1, new List<EnumSaoXau>(){EnumSaoXau.Thổ_phủ, EnumSaoXau.Lục_Bất_thành, EnumSaoXau.Vãng_vong, EnumSaoXau.Lôi_công, EnumSaoXau.Dương_thác}},
                            {2, new List<EnumSaoXau>(){EnumSaoXau.Hoàng_Sa, EnumSaoXau.Ngũ_Quỹ}},
                            {3, new List<EnumSaoXau>(){EnumSaoXau.Thiên_tặc, EnumSaoXau.Hoả_tai}},
                            {4, new List<EnumSaoXau>(){EnumSaoXau.Thiên_Cương, EnumSaoXau.Kiếp_sát, EnumSaoXau.Địa_phá, EnumSaoXau.Thiên_ôn, EnumSaoXau.Nguyệt_Hoả_Độc_Hoả, EnumSaoXau.Hoàng_Sa, EnumSaoXau.Băng_tiêu_ngoạ_hãm, EnumSaoXau.Lôi_công, EnumSaoXau.Thổ_cẩm, EnumSaoXau.Ly_sàng}},
                            {5, new List<EnumSaoXau>(){EnumSaoXau.Bạch_hổ, EnumSaoXau.Cô_thần, EnumSaoXau.Thổ_cẩm, EnumSaoXau.Ly_sàng}},
                            {6, new List<EnumSaoXau>(){EnumSaoXau.Tội_chỉ, EnumSaoXau.Thổ_cẩm, EnumSaoXau.Ly_sàng}},
                            {7, new List<EnumSaoXau>(){EnumSaoXau.Nguyệt_phá, EnumSaoXau.Nguyệt_Hình, EnumSaoXau.Không_phòng}},
                            {8, new List<EnumSaoXau>(){EnumSaoXau.Kiếp_sát, EnumSaoXau.Hoàng_Sa}},
                            {9, new List<EnumSaoXau>(){EnumSaoXau.Đại_Hao, EnumSaoXau.Thụ_tử, EnumSaoXau.Nguyệt_Yếm_đại_hoạ, EnumSaoXau.Cửu_không, EnumSaoXau.Lôi_công, EnumSaoXau.Âm_thác}},
                            {10, new List<EnumSaoXau>(){EnumSaoXau.Tiểu_Hao, EnumSaoXau.Hoang_vu, EnumSaoXau.Hà_khôi_Cẩu_Giảo, EnumSaoXau.Ngũ_hư}},
                            {11, new List<EnumSaoXau>(){EnumSaoXau.Thổ_ôn, EnumSaoXau.Hoang_vu, EnumSaoXau.Hoàng_Sa, EnumSaoXau.Bạch_hổ, EnumSaoXau.Quả_tú, EnumSaoXau.Sát_chủ}},
                            {12, new List<EnumSaoXau>(){EnumSaoXau.Kiếp_sát, EnumSaoXau.Hoang_vu, EnumSaoXau.Địa_Tặc}}
                        }
                    },
                    {EnumChi.Mão,
                        new Dictionary<int, List<EnumSaoXau>>()
                        {
                            {1, new List<EnumSaoXau>(){EnumSaoXau.Chu_tước_hắc_đạo, EnumSaoXau.Nguyệt_Kiến_chuyển_sát}},
                            {2, new List<EnumSaoXau>(){EnumSaoXau.Thiên_Ngục_Thiên_Hoả, EnumSaoXau.Thổ_phủ, EnumSaoXau.Thần_cách, EnumSaoXau.Dương_thác, EnumSaoXau.Nguyệt_Kiến_chuyển_sát}},
                            {3, new List<EnumSaoXau>(){EnumSaoXau.Thiên_Lại, EnumSaoXau.Nguyệt_Hoả_Độc_Hoả, EnumSaoXau.Câu_Trận, EnumSaoXau.Nguyệt_Kiến_chuyển_sát}},
                            {4, new List<EnumSaoXau>(){EnumSaoXau.Nhân_Cách, EnumSaoXau.Phi_Ma_sát, EnumSaoXau.Huyền_Vũ, EnumSaoXau.Sát_chủ, EnumSaoXau.Lỗ_ban_sát}},
                            {5, new List<EnumSaoXau>(){EnumSaoXau.Địa_phá, EnumSaoXau.Hoả_tai, EnumSaoXau.Ngũ_Quỹ, EnumSaoXau.Băng_tiêu_ngoạ_hãm, EnumSaoXau.Hà_khôi_Cẩu_Giảo, EnumSaoXau.Vãng_vong, EnumSaoXau.Cửu_không, EnumSaoXau.Lỗ_ban_sát}},
                            {6, new List<EnumSaoXau>(){EnumSaoXau.Thiên_Ngục_Thiên_Hoả, EnumSaoXau.Cô_thần, EnumSaoXau.Lỗ_ban_sát}},
                            {7, new List<EnumSaoXau>(){EnumSaoXau.Thiên_Lại, EnumSaoXau.Hoang_vu, EnumSaoXau.Chu_tước_hắc_đạo}},
                            {8, new List<EnumSaoXau>(){EnumSaoXau.Nguyệt_phá, EnumSaoXau.Hoang_vu, EnumSaoXau.Thiên_tặc, EnumSaoXau.Nguyệt_Yếm_đại_hoạ, EnumSaoXau.Thần_cách, EnumSaoXau.Phi_Ma_sát, EnumSaoXau.Tội_chỉ, EnumSaoXau.Ngũ_hư, EnumSaoXau.Không_phòng, EnumSaoXau.Âm_thác}},
                            {9, new List<EnumSaoXau>(){EnumSaoXau.Hoang_vu, EnumSaoXau.Câu_Trận}},
                            {10, new List<EnumSaoXau>(){EnumSaoXau.Thiên_Ngục_Thiên_Hoả, EnumSaoXau.Đại_Hao, EnumSaoXau.Nhân_Cách, EnumSaoXau.Huyền_Vũ}},
                            {11, new List<EnumSaoXau>(){EnumSaoXau.Thiên_Cương, EnumSaoXau.Thiên_Lại, EnumSaoXau.Tiểu_Hao, EnumSaoXau.Thụ_tử, EnumSaoXau.Địa_Tặc, EnumSaoXau.Lục_Bất_thành, EnumSaoXau.Nguyệt_Hình}},
                            {12, new List<EnumSaoXau>(){EnumSaoXau.Thổ_ôn, EnumSaoXau.Thiên_ôn, EnumSaoXau.Phi_Ma_sát, EnumSaoXau.Quả_tú}}
                        }
                    },
                    {EnumChi.Thìn,
                        new Dictionary<int, List<EnumSaoXau>>()
                        {
                            {1, new List<EnumSaoXau>(){EnumSaoXau.Thổ_ôn, EnumSaoXau.Thiên_tặc, EnumSaoXau.Cửu_không, EnumSaoXau.Quả_tú, EnumSaoXau.Phủ_đầu_dát, EnumSaoXau.Tam_tang, EnumSaoXau.Không_phòng}},
                            {2, new List<EnumSaoXau>(){EnumSaoXau.Thụ_tử, EnumSaoXau.Nguyệt_Hoả_Độc_Hoả, EnumSaoXau.Tam_tang, EnumSaoXau.Phủ_đầu_dát}},
                            {3, new List<EnumSaoXau>(){EnumSaoXau.Thổ_phủ, EnumSaoXau.Thiên_ôn, EnumSaoXau.Ngũ_Quỹ, EnumSaoXau.Nguyệt_Hình, EnumSaoXau.Dương_thác, EnumSaoXau.Tam_tang, EnumSaoXau.Phủ_đầu_dát}},
                            {4, new List<EnumSaoXau>(){EnumSaoXau.Hoang_vu, EnumSaoXau.Nguyệt_Hư, EnumSaoXau.Tứ_thời_cô_quả}},
                            {5, new List<EnumSaoXau>(){EnumSaoXau.Hoang_vu, EnumSaoXau.Tứ_thời_cô_quả}},
                            {6, new List<EnumSaoXau>(){EnumSaoXau.Thiên_Cương, EnumSaoXau.Địa_phá, EnumSaoXau.Hoang_vu, EnumSaoXau.Bạch_hổ, EnumSaoXau.Ngũ_hư, EnumSaoXau.Tứ_thời_cô_quả}},
                            {7, new List<EnumSaoXau>(){EnumSaoXau.Hoả_tai, EnumSaoXau.Nguyệt_Yếm_đại_hoạ, EnumSaoXau.Cô_thần, EnumSaoXau.Âm_thác}},
                            {8, new List<EnumSaoXau>(){EnumSaoXau.Nguyệt_phá, EnumSaoXau.Nguyệt_Hư}},
                            {9, new List<EnumSaoXau>(){EnumSaoXau.Nguyệt_phá, EnumSaoXau.Lục_Bất_thành, EnumSaoXau.Vãng_vong}},
                            {10, new List<EnumSaoXau>(){EnumSaoXau.Địa_Tặc, EnumSaoXau.Tội_chỉ}},
                            {11, new List<EnumSaoXau>(){EnumSaoXau.Đại_Hao}},
                            {12, new List<EnumSaoXau>(){EnumSaoXau.Tiểu_Hao, EnumSaoXau.Nguyệt_Hư, EnumSaoXau.Băng_tiêu_ngoạ_hãm, EnumSaoXau.Hà_khôi_Cẩu_Giảo, EnumSaoXau.Bạch_hổ, EnumSaoXau.Sát_chủ}}
                        }
                    },
                    {EnumChi.Tỵ,
                        new Dictionary<int, List<EnumSaoXau>>()
                        {
                            {1, new List<EnumSaoXau>(){EnumSaoXau.Thiên_Cương, EnumSaoXau.Tiểu_Hồng_Sa, EnumSaoXau.Tiểu_Hao, EnumSaoXau.Hoang_vu, EnumSaoXau.Nguyệt_Hoả_Độc_Hoả, EnumSaoXau.Thần_cách, EnumSaoXau.Băng_tiêu_ngoạ_hãm, EnumSaoXau.Sát_chủ, EnumSaoXau.Nguyệt_Hình, EnumSaoXau.Ngũ_hư}},
                            {2, new List<EnumSaoXau>(){EnumSaoXau.Thổ_ôn, EnumSaoXau.Hoang_vu, EnumSaoXau.Vãng_vong, EnumSaoXau.Chu_tước_hắc_đạo, EnumSaoXau.Câu_Trận, EnumSaoXau.Quả_tú, EnumSaoXau.Không_phòng}},
                            {3, new List<EnumSaoXau>(){EnumSaoXau.Kiếp_sát, EnumSaoXau.Hoang_vu, EnumSaoXau.Nhân_Cách, EnumSaoXau.Huyền_Vũ, EnumSaoXau.Lôi_công}},
                            {4, new List<EnumSaoXau>(){EnumSaoXau.Tiểu_Hồng_Sa, EnumSaoXau.Thổ_phủ, EnumSaoXau.Thụ_tử, EnumSaoXau.Lục_Bất_thành, EnumSaoXau.Dương_thác}},
                            {5, new List<EnumSaoXau>()},
                            {6, new List<EnumSaoXau>(){EnumSaoXau.Thiên_tặc, EnumSaoXau.Nguyệt_Yếm_đại_hoạ, EnumSaoXau.Âm_thác}},
                            {7, new List<EnumSaoXau>(){EnumSaoXau.Tiểu_Hồng_Sa, EnumSaoXau.Kiếp_sát, EnumSaoXau.Địa_phá, EnumSaoXau.Thần_cách, EnumSaoXau.Hà_khôi_Cẩu_Giảo, EnumSaoXau.Lôi_công, EnumSaoXau.Thổ_cẩm}},
                            {8, new List<EnumSaoXau>(){EnumSaoXau.Ngũ_Quỹ, EnumSaoXau.Chu_tước_hắc_đạo, EnumSaoXau.Câu_Trận, EnumSaoXau.Cô_thần, EnumSaoXau.Thổ_cẩm}},
                            {9, new List<EnumSaoXau>(){EnumSaoXau.Thiên_ôn, EnumSaoXau.Địa_Tặc, EnumSaoXau.Hoả_tai, EnumSaoXau.Nhân_Cách, EnumSaoXau.Huyền_Vũ, EnumSaoXau.Thổ_cẩm}},
                            {10, new List<EnumSaoXau>(){EnumSaoXau.Tiểu_Hồng_Sa, EnumSaoXau.Nguyệt_phá, EnumSaoXau.Ly_sàng}},
                            {11, new List<EnumSaoXau>(){EnumSaoXau.Kiếp_sát, EnumSaoXau.Lôi_công, EnumSaoXau.Ly_sàng}},
                            {12, new List<EnumSaoXau>(){EnumSaoXau.Đại_Hao, EnumSaoXau.Cửu_không, EnumSaoXau.Tội_chỉ, EnumSaoXau.Ly_sàng}}
                        }
                    },
                    {EnumChi.Ngọ,
                        new Dictionary<int, List<EnumSaoXau>>()
                        {
                            {1, new List<EnumSaoXau>(){EnumSaoXau.Đại_Hao, EnumSaoXau.Hoàng_Sa, EnumSaoXau.Ngũ_Quỹ, EnumSaoXau.Bạch_hổ, EnumSaoXau.Tội_chỉ}},
                            {2, new List<EnumSaoXau>(){EnumSaoXau.Thiên_Lại, EnumSaoXau.Tiểu_Hao, EnumSaoXau.Lục_Bất_thành, EnumSaoXau.Hà_khôi_Cẩu_Giảo}},
                            {3, new List<EnumSaoXau>(){EnumSaoXau.Thiên_Ngục_Thiên_Hoả, EnumSaoXau.Thổ_ôn, EnumSaoXau.Phi_Ma_sát, EnumSaoXau.Quả_tú}},
                            {4, new List<EnumSaoXau>(){EnumSaoXau.Hoàng_Sa, EnumSaoXau.Nguyệt_Kiến_chuyển_sát, EnumSaoXau.Ly_sàng}},
                            {5, new List<EnumSaoXau>(){EnumSaoXau.Thổ_phủ, EnumSaoXau.Thiên_ôn, EnumSaoXau.Nguyệt_Yếm_đại_hoạ, EnumSaoXau.Nguyệt_Hình, EnumSaoXau.Âm_thác, EnumSaoXau.Dương_thác, EnumSaoXau.Nguyệt_Kiến_chuyển_sát, EnumSaoXau.Ly_sàng}},
                            {6, new List<EnumSaoXau>(){EnumSaoXau.Thiên_Lại, EnumSaoXau.Thụ_tử, EnumSaoXau.Vãng_vong, EnumSaoXau.Nguyệt_Kiến_chuyển_sát, EnumSaoXau.Ly_sàng}},
                            {7, new List<EnumSaoXau>(){EnumSaoXau.Thiên_Ngục_Thiên_Hoả, EnumSaoXau.Hoàng_Sa, EnumSaoXau.Phi_Ma_sát, EnumSaoXau.Bạch_hổ, EnumSaoXau.Lỗ_ban_sát}},
                            {8, new List<EnumSaoXau>(){EnumSaoXau.Thiên_Cương, EnumSaoXau.Địa_phá, EnumSaoXau.Địa_Tặc, EnumSaoXau.Băng_tiêu_ngoạ_hãm, EnumSaoXau.Cửu_không, EnumSaoXau.Lỗ_ban_sát}},
                            {9, new List<EnumSaoXau>(){EnumSaoXau.Cô_thần, EnumSaoXau.Sát_chủ, EnumSaoXau.Không_phòng, EnumSaoXau.Lỗ_ban_sát}},
                            {10, new List<EnumSaoXau>(){EnumSaoXau.Thiên_Lại, EnumSaoXau.Hoang_vu, EnumSaoXau.Hoàng_Sa}},
                            {11, new List<EnumSaoXau>(){EnumSaoXau.Thiên_Ngục_Thiên_Hoả, EnumSaoXau.Nguyệt_phá, EnumSaoXau.Hoang_vu, EnumSaoXau.Thiên_tặc, EnumSaoXau.Hoả_tai, EnumSaoXau.Phi_Ma_sát, EnumSaoXau.Ngũ_hư}},
                            {12, new List<EnumSaoXau>(){EnumSaoXau.Hoang_vu, EnumSaoXau.Nguyệt_Hoả_Độc_Hoả}}
                        }
                    },
                    {EnumChi.Mùi,
                        new Dictionary<int, List<EnumSaoXau>>()
                        {
                            {1, new List<EnumSaoXau>(){EnumSaoXau.Thiên_ôn}},
                            {2, new List<EnumSaoXau>(){EnumSaoXau.Đại_Hao, EnumSaoXau.Hoả_tai, EnumSaoXau.Nhân_Cách}},
                            {3, new List<EnumSaoXau>(){EnumSaoXau.Thiên_Cương, EnumSaoXau.Tiểu_Hao, EnumSaoXau.Nguyệt_Hư, EnumSaoXau.Chu_tước_hắc_đạo, EnumSaoXau.Sát_chủ, EnumSaoXau.Tội_chỉ}},
                            {4, new List<EnumSaoXau>(){EnumSaoXau.Thổ_ôn, EnumSaoXau.Thiên_tặc, EnumSaoXau.Nguyệt_Yếm_đại_hoạ, EnumSaoXau.Cửu_không, EnumSaoXau.Quả_tú, EnumSaoXau.Phủ_đầu_dát, EnumSaoXau.Tam_tang, EnumSaoXau.Âm_thác}},
                            {5, new List<EnumSaoXau>(){EnumSaoXau.Câu_Trận, EnumSaoXau.Tam_tang, EnumSaoXau.Phủ_đầu_dát}},
                            {6, new List<EnumSaoXau>(){EnumSaoXau.Thổ_phủ, EnumSaoXau.Thần_cách, EnumSaoXau.Huyền_Vũ, EnumSaoXau.Không_phòng, EnumSaoXau.Dương_thác, EnumSaoXau.Tam_tang, EnumSaoXau.Phủ_đầu_dát}},
                            {7, new List<EnumSaoXau>(){EnumSaoXau.Hoang_vu, EnumSaoXau.Địa_Tặc, EnumSaoXau.Nguyệt_Hư, EnumSaoXau.Tứ_thời_cô_quả}},
                            {8, new List<EnumSaoXau>(){EnumSaoXau.Thụ_tử, EnumSaoXau.Hoang_vu, EnumSaoXau.Nhân_Cách, EnumSaoXau.Tứ_thời_cô_quả}},
                            {9, new List<EnumSaoXau>(){EnumSaoXau.Địa_phá, EnumSaoXau.Hoang_vu, EnumSaoXau.Băng_tiêu_ngoạ_hãm, EnumSaoXau.Hà_khôi_Cẩu_Giảo, EnumSaoXau.Chu_tước_hắc_đạo, EnumSaoXau.Nguyệt_Hình, EnumSaoXau.Ngũ_hư, EnumSaoXau.Tứ_thời_cô_quả}},
                            {10, new List<EnumSaoXau>(){EnumSaoXau.Vãng_vong, EnumSaoXau.Cô_thần}},
                            {11, new List<EnumSaoXau>(){EnumSaoXau.Nguyệt_phá, EnumSaoXau.Nguyệt_Hoả_Độc_Hoả, EnumSaoXau.Nguyệt_Hư, EnumSaoXau.Ngũ_Quỹ, EnumSaoXau.Câu_Trận}},
                            {12, new List<EnumSaoXau>(){EnumSaoXau.Nguyệt_phá, EnumSaoXau.Lục_Bất_thành, EnumSaoXau.Thần_cách, EnumSaoXau.Huyền_Vũ}}
                        }
                    },
                    {EnumChi.Thân,
                        new Dictionary<int, List<EnumSaoXau>>()
                        {
                            {1, new List<EnumSaoXau>(){EnumSaoXau.Nguyệt_phá}},
                            {2, new List<EnumSaoXau>(){EnumSaoXau.Kiếp_sát, EnumSaoXau.Bạch_hổ}},
                            {3, new List<EnumSaoXau>(){EnumSaoXau.Đại_Hao, EnumSaoXau.Nguyệt_Yếm_đại_hoạ, EnumSaoXau.Vãng_vong, EnumSaoXau.Âm_thác}},
                            {4, new List<EnumSaoXau>(){EnumSaoXau.Tiểu_Hao, EnumSaoXau.Hoang_vu, EnumSaoXau.Hoả_tai, EnumSaoXau.Hà_khôi_Cẩu_Giảo, EnumSaoXau.Lôi_công, EnumSaoXau.Nguyệt_Hình, EnumSaoXau.Ngũ_hư}},
                            {5, new List<EnumSaoXau>(){EnumSaoXau.Thổ_ôn, EnumSaoXau.Hoang_vu, EnumSaoXau.Quả_tú, EnumSaoXau.Sát_chủ, EnumSaoXau.Tội_chỉ}},
                            {6, new List<EnumSaoXau>(){EnumSaoXau.Kiếp_sát, EnumSaoXau.Hoang_vu, EnumSaoXau.Địa_Tặc, EnumSaoXau.Ngũ_Quỹ}},
                            {7, new List<EnumSaoXau>(){EnumSaoXau.Thổ_phủ, EnumSaoXau.Lục_Bất_thành, EnumSaoXau.Dương_thác}},
                            {8, new List<EnumSaoXau>(){EnumSaoXau.Thiên_ôn, EnumSaoXau.Bạch_hổ, EnumSaoXau.Lôi_công}},
                            {9, new List<EnumSaoXau>(){EnumSaoXau.Thiên_tặc}},
                            {10, new List<EnumSaoXau>(){EnumSaoXau.Thiên_Cương, EnumSaoXau.Kiếp_sát, EnumSaoXau.Địa_phá, EnumSaoXau.Thụ_tử, EnumSaoXau.Nguyệt_Hoả_Độc_Hoả, EnumSaoXau.Băng_tiêu_ngoạ_hãm, EnumSaoXau.Thổ_cẩm, EnumSaoXau.Không_phòng}},
                            {11, new List<EnumSaoXau>(){EnumSaoXau.Cửu_không, EnumSaoXau.Cô_thần, EnumSaoXau.Thổ_cẩm}},
                            {12, new List<EnumSaoXau>(){EnumSaoXau.Lôi_công, EnumSaoXau.Thổ_cẩm}}
                        }
                    },
                    {EnumChi.Dậu,
                        new Dictionary<int, List<EnumSaoXau>>()
                        {
                            {1, new List<EnumSaoXau>(){EnumSaoXau.Thiên_Lại, EnumSaoXau.Hoang_vu, EnumSaoXau.Nhân_Cách, EnumSaoXau.Huyền_Vũ, EnumSaoXau.Ly_sàng}},
                            {2, new List<EnumSaoXau>(){EnumSaoXau.Tiểu_Hồng_Sa, EnumSaoXau.Nguyệt_phá, EnumSaoXau.Hoang_vu, EnumSaoXau.Thiên_tặc, EnumSaoXau.Nguyệt_Yếm_đại_hoạ, EnumSaoXau.Phi_Ma_sát, EnumSaoXau.Ngũ_hư, EnumSaoXau.Âm_thác, EnumSaoXau.Ly_sàng}},
                            {3, new List<EnumSaoXau>(){EnumSaoXau.Hoang_vu, EnumSaoXau.Ly_sàng}},
                            {4, new List<EnumSaoXau>(){EnumSaoXau.Thiên_Ngục_Thiên_Hoả, EnumSaoXau.Thần_cách, EnumSaoXau.Ngũ_Quỹ, EnumSaoXau.Chu_tước_hắc_đạo}},
                            {5, new List<EnumSaoXau>(){EnumSaoXau.Thiên_Cương, EnumSaoXau.Thiên_Lại, EnumSaoXau.Tiểu_Hồng_Sa, EnumSaoXau.Tiểu_Hao, EnumSaoXau.Địa_Tặc, EnumSaoXau.Lục_Bất_thành}},
                            {6, new List<EnumSaoXau>(){EnumSaoXau.Thổ_ôn, EnumSaoXau.Hoả_tai, EnumSaoXau.Phi_Ma_sát, EnumSaoXau.Câu_Trận}},
                            {7, new List<EnumSaoXau>(){EnumSaoXau.Thiên_ôn, EnumSaoXau.Nhân_Cách, EnumSaoXau.Vãng_vong, EnumSaoXau.Cửu_không, EnumSaoXau.Huyền_Vũ, EnumSaoXau.Tội_chỉ, EnumSaoXau.Nguyệt_Kiến_chuyển_sát, EnumSaoXau.Phủ_đầu_dát}},
                            {8, new List<EnumSaoXau>(){EnumSaoXau.Thiên_Ngục_Thiên_Hoả, EnumSaoXau.Tiểu_Hồng_Sa, EnumSaoXau.Thổ_phủ, EnumSaoXau.Nguyệt_Hình, EnumSaoXau.Dương_thác, EnumSaoXau.Phủ_đầu_dát, EnumSaoXau.Nguyệt_Kiến_chuyển_sát}},
                            {9, new List<EnumSaoXau>(){EnumSaoXau.Thiên_Lại, EnumSaoXau.Nguyệt_Hoả_Độc_Hoả, EnumSaoXau.Phủ_đầu_dát, EnumSaoXau.Nguyệt_Kiến_chuyển_sát}},
                            {10, new List<EnumSaoXau>(){EnumSaoXau.Phi_Ma_sát, EnumSaoXau.Chu_tước_hắc_đạo, EnumSaoXau.Sát_chủ, EnumSaoXau.Lỗ_ban_sát}},
                            {11, new List<EnumSaoXau>(){EnumSaoXau.Tiểu_Hồng_Sa, EnumSaoXau.Địa_phá, EnumSaoXau.Thần_cách, EnumSaoXau.Băng_tiêu_ngoạ_hãm, EnumSaoXau.Hà_khôi_Cẩu_Giảo, EnumSaoXau.Không_phòng, EnumSaoXau.Lỗ_ban_sát}},
                            {12, new List<EnumSaoXau>(){EnumSaoXau.Thiên_Ngục_Thiên_Hoả, EnumSaoXau.Thụ_tử, EnumSaoXau.Câu_Trận, EnumSaoXau.Cô_thần, EnumSaoXau.Lỗ_ban_sát}}
                        }
                    },
                    {EnumChi.Tuất,
                        new Dictionary<int, List<EnumSaoXau>>()
                        {
                            {1, new List<EnumSaoXau>(){EnumSaoXau.Quỷ_khốc, EnumSaoXau.Thụ_tử, EnumSaoXau.Nguyệt_Yếm_đại_hoạ, EnumSaoXau.Cô_thần, EnumSaoXau.Âm_thác}},
                            {2, new List<EnumSaoXau>(){EnumSaoXau.Quỷ_khốc, EnumSaoXau.Nguyệt_phá, EnumSaoXau.Thiên_ôn, EnumSaoXau.Nguyệt_Hư}},
                            {3, new List<EnumSaoXau>(){EnumSaoXau.Quỷ_khốc, EnumSaoXau.Nguyệt_phá, EnumSaoXau.Lục_Bất_thành, EnumSaoXau.Cửu_không, EnumSaoXau.Bạch_hổ}},
                            {4, new List<EnumSaoXau>(){EnumSaoXau.Quỷ_khốc, EnumSaoXau.Địa_Tặc, EnumSaoXau.Không_phòng}},
                            {5, new List<EnumSaoXau>(){EnumSaoXau.Quỷ_khốc, EnumSaoXau.Đại_Hao}},
                            {6, new List<EnumSaoXau>(){EnumSaoXau.Quỷ_khốc, EnumSaoXau.Tiểu_Hao, EnumSaoXau.Nguyệt_Hư, EnumSaoXau.Băng_tiêu_ngoạ_hãm, EnumSaoXau.Hà_khôi_Cẩu_Giảo, EnumSaoXau.Sát_chủ}},
                            {7, new List<EnumSaoXau>(){EnumSaoXau.Quỷ_khốc, EnumSaoXau.Thổ_ôn, EnumSaoXau.Thiên_tặc, EnumSaoXau.Quả_tú, EnumSaoXau.Tam_tang, EnumSaoXau.Ly_sàng}},
                            {8, new List<EnumSaoXau>(){EnumSaoXau.Quỷ_khốc, EnumSaoXau.Hoả_tai, EnumSaoXau.Nguyệt_Hoả_Độc_Hoả, EnumSaoXau.Tam_tang, EnumSaoXau.Ly_sàng}},
                            {9, new List<EnumSaoXau>(){EnumSaoXau.Quỷ_khốc, EnumSaoXau.Thổ_phủ, EnumSaoXau.Bạch_hổ, EnumSaoXau.Tội_chỉ, EnumSaoXau.Dương_thác, EnumSaoXau.Tam_tang, EnumSaoXau.Ly_sàng}},
                            {10, new List<EnumSaoXau>(){EnumSaoXau.Quỷ_khốc, EnumSaoXau.Hoang_vu, EnumSaoXau.Nguyệt_Hư, EnumSaoXau.Tứ_thời_cô_quả}},
                            {11, new List<EnumSaoXau>(){EnumSaoXau.Quỷ_khốc, EnumSaoXau.Hoang_vu, EnumSaoXau.Vãng_vong, EnumSaoXau.Tứ_thời_cô_quả}},
                            {12, new List<EnumSaoXau>(){EnumSaoXau.Quỷ_khốc, EnumSaoXau.Thiên_Cương, EnumSaoXau.Địa_phá, EnumSaoXau.Hoang_vu, EnumSaoXau.Ngũ_Quỹ, EnumSaoXau.Nguyệt_Hình, EnumSaoXau.Nguyệt_Hư, EnumSaoXau.Tứ_thời_cô_quả}}
                        }
                    },
                    {EnumChi.Hợi,
                        new Dictionary<int, List<EnumSaoXau>>()
                        {
                            {1, new List<EnumSaoXau>(){EnumSaoXau.Kiếp_sát, EnumSaoXau.Địa_phá, EnumSaoXau.Hà_khôi_Cẩu_Giảo, EnumSaoXau.Thổ_cẩm}},
                            {2, new List<EnumSaoXau>(){EnumSaoXau.Lôi_công, EnumSaoXau.Cô_thần, EnumSaoXau.Thổ_cẩm}},
                            {3, new List<EnumSaoXau>(){EnumSaoXau.Địa_Tặc, EnumSaoXau.Thổ_cẩm}},
                            {4, new List<EnumSaoXau>(){EnumSaoXau.Nguyệt_phá, EnumSaoXau.Kiếp_sát, EnumSaoXau.Thần_cách, EnumSaoXau.Vãng_vong}},
                            {5, new List<EnumSaoXau>(){EnumSaoXau.Chu_tước_hắc_đạo, EnumSaoXau.Không_phòng}},
                            {6, new List<EnumSaoXau>(){EnumSaoXau.Đại_Hao, EnumSaoXau.Nhân_Cách, EnumSaoXau.Lôi_công}},
                            {7, new List<EnumSaoXau>(){EnumSaoXau.Thiên_Cương, EnumSaoXau.Tiểu_Hao, EnumSaoXau.Hoang_vu, EnumSaoXau.Nguyệt_Hoả_Độc_Hoả, EnumSaoXau.Băng_tiêu_ngoạ_hãm, EnumSaoXau.Câu_Trận, EnumSaoXau.Ngũ_hư}},
                            {8, new List<EnumSaoXau>(){EnumSaoXau.Thổ_ôn, EnumSaoXau.Hoang_vu, EnumSaoXau.Huyền_Vũ, EnumSaoXau.Quả_tú, EnumSaoXau.Sát_chủ}},
                            {9, new List<EnumSaoXau>(){EnumSaoXau.Kiếp_sát, EnumSaoXau.Hoang_vu}},
                            {10, new List<EnumSaoXau>(){EnumSaoXau.Thổ_phủ, EnumSaoXau.Thiên_ôn, EnumSaoXau.Lục_Bất_thành, EnumSaoXau.Thần_cách, EnumSaoXau.Ngũ_Quỹ, EnumSaoXau.Cửu_không, EnumSaoXau.Lôi_công, EnumSaoXau.Nguyệt_Hình, EnumSaoXau.Dương_thác}},
                            {11, new List<EnumSaoXau>(){EnumSaoXau.Chu_tước_hắc_đạo, EnumSaoXau.Tội_chỉ}},
                            {12, new List<EnumSaoXau>(){EnumSaoXau.Thiên_tặc, EnumSaoXau.Nguyệt_Yếm_đại_hoạ, EnumSaoXau.Nhân_Cách, EnumSaoXau.Âm_thác}}
                        }
                    }
                };
            }
        }
    }
}
