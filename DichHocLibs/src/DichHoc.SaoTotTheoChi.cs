/*
 * Builds a fixed lookup table that maps each EnumChi branch, then an integer key from 1 to 12, to
 * a list of EnumSaoTot values. The whole table is built inside a static property getter, with no
 * backing field, so every read creates new dictionaries and lists from the literals below and
 * hands the caller its own copy. No state is shared between reads and no call order is required.
 * Callers index first by EnumChi and then by the integer. Some cells hold an empty list instead of
 * being left out, so every written pair of keys resolves to a list.
 */
using System.Collections.Generic;

namespace DichHocLibs
{
    public partial class DichHoc
    {
        /// <summary>
        /// The result is nested. The outer key is the branch and the inner key is an integer from 1
        /// to 12. For example, DichHoc.SaoTotTheoChi[EnumChi.Tý][4] yields two values, Thiên_Mã and
        /// Hoạt_điệu, in that order. Each access allocates 13 dictionaries and 144 lists. A caller
        /// doing many lookups can read the property once, keep the result in a local, and index
        /// that instead.
        /// </summary>
        public static Dictionary<EnumChi, Dictionary<int, List<EnumSaoTot>>> SaoTotTheoChi
        {
            // The getter rebuilds everything on each call. If a caller adds to or removes from the
            // returned dictionary or one of its lists, that change is gone at the next access and
            // no other caller ever sees it.
            get
            {
                // Dictionary.Add throws ArgumentException if a key is already present. Adding the
                // same EnumChi twice below would make every read of this property throw. An
                // EnumChi member that is never added here has no entry: indexing ret with it
                // throws KeyNotFoundException, while TryGetValue returns false.
                var ret = new Dictionary<EnumChi, Dictionary<int, List<EnumSaoTot>>>();

                // Each inner collection initializer calls Add once per pair, so a repeated integer
                // key inside one branch also throws on every access. Only 1 through 12 are
                // present. Indexing with 0 or 13 throws KeyNotFoundException instead of returning
                // an empty list. Here key 6 yields one value, Giải_thần, and key 5 yields two,
                // Thiên_tài then Giải_thần.
                ret.Add(EnumChi.Tý, new Dictionary<int, List<EnumSaoTot>>()
                {
                    {1, new List<EnumSaoTot>(){ EnumSaoTot.Sinh_khí, EnumSaoTot.Ích_Hậu, EnumSaoTot.Mẫu_Thương, EnumSaoTot.Đại_Hồng_Sa, EnumSaoTot.Thanh_Long }},
                    {2, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_đức_hợp, EnumSaoTot.Thiên_Quan, EnumSaoTot.Tuế_hợp, EnumSaoTot.Mẫu_Thương, EnumSaoTot.Đại_Hồng_Sa }},
                    {3, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_hỷ, EnumSaoTot.Minh_tinh, EnumSaoTot.Thánh_tâm, EnumSaoTot.Tam_Hợp, EnumSaoTot.Mẫu_Thương, EnumSaoTot.Đại_Hồng_Sa }},
                    {4, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_Mã, EnumSaoTot.Hoạt_điệu }},
                    {5, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_tài, EnumSaoTot.Giải_thần}},
                    {6, new List<EnumSaoTot>(){ EnumSaoTot.Giải_thần }},
                    {7, new List<EnumSaoTot>(){ EnumSaoTot.Phúc_Sinh, EnumSaoTot.Tam_Hợp, EnumSaoTot.Dân_nhật, EnumSaoTot.Hoàng_Ân, EnumSaoTot.Thanh_Long }},
                    {8, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_Quan, EnumSaoTot.Dân_nhật }},
                    {9, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_phú, EnumSaoTot.Minh_tinh, EnumSaoTot.Lộc_khố, EnumSaoTot.Phổ_hộ, EnumSaoTot.Dân_nhật }},
                    {10, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_Mã, EnumSaoTot.U_Vi_tinh, EnumSaoTot.Yếu_yên, EnumSaoTot.Thiên_Xá }},
                    {11, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_tài, EnumSaoTot.Mãn_đức_tinh, EnumSaoTot.Kính_Tâm, EnumSaoTot.Quan_nhật }},
                    {12, new List<EnumSaoTot>(){ EnumSaoTot.Cát_Khánh, EnumSaoTot.Tục_Thế, EnumSaoTot.Lục_Hợp, EnumSaoTot.Thiên_Xá }}
                });

                // Key 6 maps to an empty list, not a missing entry. SaoTotTheoChi[EnumChi.Sửu][6]
                // succeeds with Count 0, and a foreach over it runs zero times. Removing the pair
                // instead would turn that lookup into a KeyNotFoundException. In this branch
                // Đại_Hồng_Sa appears at keys 1, 2 and 3, and Mẫu_Thương at keys 7, 8 and 9.
                ret.Add(EnumChi.Sửu, new Dictionary<int, List<EnumSaoTot>>()
                {
                    {1, new List<EnumSaoTot>(){ EnumSaoTot.Tuế_hợp, EnumSaoTot.Tục_Thế, EnumSaoTot.Đại_Hồng_Sa, EnumSaoTot.Minh_đường }},
                    {2, new List<EnumSaoTot>(){ EnumSaoTot.Sinh_khí, EnumSaoTot.Kính_Tâm, EnumSaoTot.Đại_Hồng_Sa, EnumSaoTot.Hoàng_Ân }},
                    {3, new List<EnumSaoTot>(){ EnumSaoTot.U_Vi_tinh, EnumSaoTot.Ích_Hậu, EnumSaoTot.Đại_Hồng_Sa }},
                    {4, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_hỷ, EnumSaoTot.Thiên_thành, EnumSaoTot.Tam_Hợp, EnumSaoTot.Ngọc_đường }},
                    {5, new List<EnumSaoTot>(){ EnumSaoTot.Địa_tài, EnumSaoTot.Thánh_tâm, EnumSaoTot.Cát_Khánh, EnumSaoTot.Âm_Đức, EnumSaoTot.Kim_đường }},
                    {6, new List<EnumSaoTot>() },
                    {7, new List<EnumSaoTot>(){ EnumSaoTot.Mẫu_Thương, EnumSaoTot.Minh_đường }},
                    {8, new List<EnumSaoTot>(){ EnumSaoTot.Mãn_đức_tinh, EnumSaoTot.Tam_Hợp, EnumSaoTot.Mẫu_Thương }},
                    {9, new List<EnumSaoTot>(){ EnumSaoTot.Phúc_Sinh, EnumSaoTot.Hoạt_điệu, EnumSaoTot.Mẫu_Thương }},
                    {10, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_phú, EnumSaoTot.Thiên_thành, EnumSaoTot.Lộc_khố, EnumSaoTot.Kim_đường }},
                    {11, new List<EnumSaoTot>(){ EnumSaoTot.Địa_tài, EnumSaoTot.Âm_Đức, EnumSaoTot.Phổ_hộ, EnumSaoTot.Lục_Hợp, EnumSaoTot.Kim_đường }},
                    {12, new List<EnumSaoTot>(){ EnumSaoTot.Yếu_yên }}
                });

                // List keeps the order the values are written in, so callers that enumerate or
                // index into a cell see exactly this sequence. Key 3 yields seven values, from
                // Sinh_khí first to Thiên_Xá last, so [EnumChi.Dần][3][0] is Sinh_khí. Phúc_hậu
                // and Thiên_Xá both appear at keys 1, 2 and 3, and Dịch_Mã at keys 3, 7 and 11.
                ret.Add(EnumChi.Dần, new Dictionary<int, List<EnumSaoTot>>()
                {
                    {1, new List<EnumSaoTot>(){ EnumSaoTot.Mãn_đức_tinh, EnumSaoTot.Yếu_yên, EnumSaoTot.Phúc_hậu, EnumSaoTot.Thiên_Xá }},
                    {2, new List<EnumSaoTot>(){ EnumSaoTot.Ngũ_phú, EnumSaoTot.Cát_Khánh, EnumSaoTot.Phổ_hộ, EnumSaoTot.Phúc_hậu, EnumSaoTot.Thanh_Long, EnumSaoTot.Thiên_Xá }},
                    {3, new List<EnumSaoTot>(){ EnumSaoTot.Sinh_khí, EnumSaoTot.Thiên_Quan, EnumSaoTot.Tục_Thế, EnumSaoTot.Dịch_Mã, EnumSaoTot.Phúc_hậu, EnumSaoTot.Hoàng_Ân, EnumSaoTot.Thiên_Xá }},
                    {4, new List<EnumSaoTot>(){ EnumSaoTot.Minh_tinh, EnumSaoTot.Kính_Tâm, EnumSaoTot.Mẫu_Thương }},
                    {5, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_đức_hợp, EnumSaoTot.Thiên_hỷ, EnumSaoTot.Thiên_Mã, EnumSaoTot.Ích_Hậu, EnumSaoTot.Tam_Hợp, EnumSaoTot.Mẫu_Thương }},
                    {6, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_tài, EnumSaoTot.Ngũ_phú, EnumSaoTot.Hoạt_điệu, EnumSaoTot.Mẫu_Thương }},
                    {7, new List<EnumSaoTot>(){ EnumSaoTot.Thánh_tâm, EnumSaoTot.Giải_thần, EnumSaoTot.Dịch_Mã  }},
                    {8, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_đức, EnumSaoTot.Giải_thần, EnumSaoTot.Thanh_Long }},
                    {9, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_Quan, EnumSaoTot.Tam_Hợp }},
                    {10, new List<EnumSaoTot>(){ EnumSaoTot.Minh_tinh, EnumSaoTot.Ngũ_phú, EnumSaoTot.Lục_Hợp }},
                    {11, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_phú, EnumSaoTot.Thiên_Mã, EnumSaoTot.Lộc_khố, EnumSaoTot.Phúc_Sinh, EnumSaoTot.Dịch_Mã }},
                    {12, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_tài, EnumSaoTot.U_Vi_tinh, EnumSaoTot.Tuế_hợp }}
                });

                // Key 1 holds an empty list, so [EnumChi.Mão][1] returns Count 0 rather than
                // throwing. Dân_nhật appears at keys 10, 11 and 12. Kim_đường appears at keys 6
                // and 12, and Mẫu_Thương at keys 4, 5 and 6. Key 6 has the most entries in this
                // branch, seven values ending in Kim_đường.
                ret.Add(EnumChi.Mão, new Dictionary<int, List<EnumSaoTot>>()
                {
                    {1, new List<EnumSaoTot>() },
                    {2, new List<EnumSaoTot>(){ EnumSaoTot.Phúc_Sinh, EnumSaoTot.Quan_nhật, EnumSaoTot.Minh_đường }},
                    {3, new List<EnumSaoTot>(){ EnumSaoTot.Yếu_yên }},
                    {4, new List<EnumSaoTot>(){ EnumSaoTot.Sinh_khí, EnumSaoTot.Âm_Đức, EnumSaoTot.Phổ_hộ, EnumSaoTot.Mẫu_Thương }},
                    {5, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_thành, EnumSaoTot.U_Vi_tinh, EnumSaoTot.Tục_Thế, EnumSaoTot.Mẫu_Thương, EnumSaoTot.Ngọc_đường }},
                    {6, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_hỷ, EnumSaoTot.Địa_tài, EnumSaoTot.Kính_Tâm, EnumSaoTot.Tam_Hợp, EnumSaoTot.Mẫu_Thương, EnumSaoTot.Hoàng_Ân, EnumSaoTot.Kim_đường }},
                    {7, new List<EnumSaoTot>(){ EnumSaoTot.Cát_Khánh, EnumSaoTot.Ích_Hậu }},
                    {8, new List<EnumSaoTot>(){ EnumSaoTot.Minh_đường }},
                    {9, new List<EnumSaoTot>(){ EnumSaoTot.Thánh_tâm, EnumSaoTot.Lục_Hợp }},
                    {10, new List<EnumSaoTot>(){ EnumSaoTot.Âm_Đức, EnumSaoTot.Mãn_đức_tinh, EnumSaoTot.Tam_Hợp, EnumSaoTot.Dân_nhật }},
                    {11, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_thành, EnumSaoTot.Tuế_hợp, EnumSaoTot.Hoạt_điệu, EnumSaoTot.Dân_nhật, EnumSaoTot.Ngọc_đường }},
                    {12, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_phú, EnumSaoTot.Địa_tài, EnumSaoTot.Lộc_khố, EnumSaoTot.Dân_nhật, EnumSaoTot.Kim_đường }}
                });

                // Đại_Hồng_Sa appears at keys 4, 5 and 6, and Mẫu_Thương at keys 7, 8 and 9.
                // Thiên_tài appears twice, at keys 1 and 7, and Thiên_Mã at keys 6 and 12. Keys 2
                // and 12 each hold a single value, so a lookup there returns a list with Count 1.
                ret.Add(EnumChi.Thìn, new Dictionary<int, List<EnumSaoTot>>()
                {
                    {1, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_phú, EnumSaoTot.Thiên_tài, EnumSaoTot.Lộc_khố }},
                    {2, new List<EnumSaoTot>(){ EnumSaoTot.U_Vi_tinh }},
                    {3, new List<EnumSaoTot>(){ EnumSaoTot.Mãn_đức_tinh, EnumSaoTot.Thanh_Long }},
                    {4, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_Quan, EnumSaoTot.Phúc_Sinh, EnumSaoTot.Cát_Khánh, EnumSaoTot.Đại_Hồng_Sa }},
                    {5, new List<EnumSaoTot>(){ EnumSaoTot.Sinh_khí, EnumSaoTot.Yếu_yên, EnumSaoTot.Minh_tinh, EnumSaoTot.Đại_Hồng_Sa }},
                    {6, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_Mã, EnumSaoTot.Phổ_hộ, EnumSaoTot.Đại_Hồng_Sa }},
                    {7, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_hỷ, EnumSaoTot.Thiên_tài, EnumSaoTot.Tục_Thế, EnumSaoTot.Tam_Hợp, EnumSaoTot.Mẫu_Thương }},
                    {8, new List<EnumSaoTot>(){ EnumSaoTot.Kính_Tâm, EnumSaoTot.Hoạt_điệu, EnumSaoTot.Lục_Hợp, EnumSaoTot.Mẫu_Thương }},
                    {9, new List<EnumSaoTot>(){ EnumSaoTot.Giải_thần, EnumSaoTot.Ích_Hậu, EnumSaoTot.Mẫu_Thương, EnumSaoTot.Thanh_Long }},
                    {10, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_Quan, EnumSaoTot.Tuế_hợp, EnumSaoTot.Giải_thần, EnumSaoTot.Hoàng_Ân }},
                    {11, new List<EnumSaoTot>(){ EnumSaoTot.Minh_tinh, EnumSaoTot.Thánh_tâm, EnumSaoTot.Tam_Hợp }},
                    {12, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_Mã }}
                });

                // Nguyệt_Tài appears at keys 2, 3, 8 and 9. Phúc_hậu and Đại_Hồng_Sa both appear
                // at keys 4, 5 and 6. Key 6 holds seven values, in order Sinh_khí, Thiên_thành,
                // Phúc_Sinh, Dịch_Mã, Phúc_hậu, Đại_Hồng_Sa, Ngọc_đường, so its Count is 7 and its
                // last index is 6.
                ret.Add(EnumChi.Tỵ, new Dictionary<int, List<EnumSaoTot>>()
                {
                    {1, new List<EnumSaoTot>(){ EnumSaoTot.Địa_tài, EnumSaoTot.Hoạt_điệu, EnumSaoTot.Kim_đường }},
                    {2, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_phú, EnumSaoTot.Nguyệt_Tài, EnumSaoTot.Thánh_tâm, EnumSaoTot.Lộc_khố, EnumSaoTot.Dịch_Mã }},
                    {3, new List<EnumSaoTot>(){ EnumSaoTot.Nguyệt_Tài, EnumSaoTot.Ngũ_phú, EnumSaoTot.Âm_Đức, EnumSaoTot.Minh_đường }},
                    {4, new List<EnumSaoTot>(){ EnumSaoTot.Phúc_hậu, EnumSaoTot.Đại_Hồng_Sa, EnumSaoTot.Hoàng_Ân }},
                    {5, new List<EnumSaoTot>(){ EnumSaoTot.Phúc_hậu, EnumSaoTot.Đại_Hồng_Sa }},
                    {6, new List<EnumSaoTot>(){ EnumSaoTot.Sinh_khí, EnumSaoTot.Thiên_thành, EnumSaoTot.Phúc_Sinh, EnumSaoTot.Dịch_Mã, EnumSaoTot.Phúc_hậu, EnumSaoTot.Đại_Hồng_Sa, EnumSaoTot.Ngọc_đường }},
                    {7, new List<EnumSaoTot>(){ EnumSaoTot.Địa_tài, EnumSaoTot.Ngũ_phú, EnumSaoTot.U_Vi_tinh, EnumSaoTot.Yếu_yên, EnumSaoTot.Lục_Hợp, EnumSaoTot.Kim_đường }},
                    {8, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_hỷ, EnumSaoTot.Nguyệt_Tài, EnumSaoTot.Phổ_hộ, EnumSaoTot.Tam_Hợp }},
                    {9, new List<EnumSaoTot>(){ EnumSaoTot.Nguyệt_Tài, EnumSaoTot.Cát_Khánh, EnumSaoTot.Âm_Đức, EnumSaoTot.Tuế_hợp, EnumSaoTot.Tục_Thế, EnumSaoTot.Minh_đường }},
                    {10, new List<EnumSaoTot>(){ EnumSaoTot.Kính_Tâm, EnumSaoTot.Dịch_Mã }},
                    {11, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_đức, EnumSaoTot.Ngũ_phú, EnumSaoTot.Ích_Hậu }},
                    {12, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_thành, EnumSaoTot.Mãn_đức_tinh, EnumSaoTot.Tam_Hợp, EnumSaoTot.Ngọc_đường }}
                });

                // Dân_nhật appears at keys 1, 2 and 3, and Đại_Hồng_Sa at keys 7, 8 and 9.
                // Nguyệt_giải appears at keys 9 and 10, and Giải_thần at keys 11 and 12. Thiên_Mã
                // appears at keys 1 and 7, each time as the first or second value. Every key in
                // this branch holds three or more values.
                ret.Add(EnumChi.Ngọ, new Dictionary<int, List<EnumSaoTot>>()
                {
                    {1, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_Mã, EnumSaoTot.Nguyệt_Tài, EnumSaoTot.Tam_Hợp, EnumSaoTot.Dân_nhật }},
                    {2, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_tài, EnumSaoTot.Ích_Hậu, EnumSaoTot.Dân_nhật }},
                    {3, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_phú, EnumSaoTot.Lộc_khố, EnumSaoTot.Dân_nhật }},
                    {4, new List<EnumSaoTot>(){ EnumSaoTot.Thánh_tâm, EnumSaoTot.U_Vi_tinh, EnumSaoTot.Thanh_Long, EnumSaoTot.Thiên_Xá }},
                    {5, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_Quan, EnumSaoTot.Mãn_đức_tinh, EnumSaoTot.Quan_nhật }},
                    {6, new List<EnumSaoTot>(){ EnumSaoTot.Minh_tinh, EnumSaoTot.Cát_Khánh, EnumSaoTot.Lục_Hợp, EnumSaoTot.Thiên_Xá }},
                    {7, new List<EnumSaoTot>(){ EnumSaoTot.Sinh_khí, EnumSaoTot.Thiên_Mã, EnumSaoTot.Nguyệt_Tài, EnumSaoTot.Đại_Hồng_Sa }},
                    {8, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_tài, EnumSaoTot.Phúc_Sinh, EnumSaoTot.Tuế_hợp, EnumSaoTot.Đại_Hồng_Sa, EnumSaoTot.Hoàng_Ân }},
                    {9, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_hỷ, EnumSaoTot.Nguyệt_giải, EnumSaoTot.Yếu_yên, EnumSaoTot.Tam_Hợp, EnumSaoTot.Đại_Hồng_Sa }},
                    {10, new List<EnumSaoTot>(){ EnumSaoTot.Nguyệt_giải, EnumSaoTot.Hoạt_điệu, EnumSaoTot.Phổ_hộ, EnumSaoTot.Thanh_Long }},
                    {11, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_Quan, EnumSaoTot.Giải_thần, EnumSaoTot.Tục_Thế }},
                    {12, new List<EnumSaoTot>(){ EnumSaoTot.Minh_tinh, EnumSaoTot.Kính_Tâm, EnumSaoTot.Giải_thần }}
                });

                // Keys 3, 5 and 6 each hold one value: Hoạt_điệu, Lục_Hợp and Thánh_tâm
                // respectively. Đại_Hồng_Sa appears at keys 7, 8 and 9, and Nguyệt_giải at keys 11
                // and 12. Key 2 has the most values here, six, ending in Kim_đường.
                ret.Add(EnumChi.Mùi, new Dictionary<int, List<EnumSaoTot>>()
                {
                    {1, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_thành, EnumSaoTot.Kính_Tâm, EnumSaoTot.Ngọc_đường }},
                    {2, new List<EnumSaoTot>(){ EnumSaoTot.Địa_tài, EnumSaoTot.Âm_Đức, EnumSaoTot.Mãn_đức_tinh, EnumSaoTot.Tục_Thế, EnumSaoTot.Tam_Hợp, EnumSaoTot.Kim_đường }},
                    {3, new List<EnumSaoTot>(){ EnumSaoTot.Hoạt_điệu }},
                    {4, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_phú, EnumSaoTot.Nguyệt_Tài, EnumSaoTot.Lộc_khố, EnumSaoTot.Ích_Hậu, EnumSaoTot.Minh_đường }},
                    {5, new List<EnumSaoTot>(){ EnumSaoTot.Lục_Hợp }},
                    {6, new List<EnumSaoTot>(){ EnumSaoTot.Thánh_tâm }},
                    {7, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_thành, EnumSaoTot.Tuế_hợp, EnumSaoTot.Đại_Hồng_Sa, EnumSaoTot.Ngọc_đường }},
                    {8, new List<EnumSaoTot>(){ EnumSaoTot.Sinh_khí, EnumSaoTot.Địa_tài, EnumSaoTot.Âm_Đức, EnumSaoTot.Đại_Hồng_Sa, EnumSaoTot.Kim_đường }},
                    {9, new List<EnumSaoTot>(){ EnumSaoTot.U_Vi_tinh, EnumSaoTot.Đại_Hồng_Sa }},
                    {10, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_hỷ, EnumSaoTot.Nguyệt_Tài, EnumSaoTot.Phúc_Sinh, EnumSaoTot.Tam_Hợp, EnumSaoTot.Minh_đường }},
                    {11, new List<EnumSaoTot>(){ EnumSaoTot.Cát_Khánh, EnumSaoTot.Nguyệt_giải, EnumSaoTot.Yếu_yên }},
                    {12, new List<EnumSaoTot>(){ EnumSaoTot.Nguyệt_giải, EnumSaoTot.Phổ_hộ, EnumSaoTot.Hoàng_Ân }}
                });

                // The comma after the key 12 pair at the end of this block is legal in a C#
                // collection initializer and adds no extra entry, so this branch still has exactly
                // twelve keys. Mẫu_Thương and Đại_Hồng_Sa both appear at keys 10, 11 and 12.
                // Phúc_hậu appears at keys 7 and 9, and Thiên_Xá at keys 7, 8 and 9. Key 11 holds
                // seven values.
                ret.Add(EnumChi.Thân, new Dictionary<int, List<EnumSaoTot>>()
                {
                    {1, new List<EnumSaoTot>(){ EnumSaoTot.Minh_tinh, EnumSaoTot.Nguyệt_giải, EnumSaoTot.Giải_thần, EnumSaoTot.Phổ_hộ, EnumSaoTot.Dịch_Mã }},
                    {2, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_đức, EnumSaoTot.Thiên_Mã, EnumSaoTot.Nguyệt_giải, EnumSaoTot.Giải_thần, EnumSaoTot.Yếu_yên }},
                    {3, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_tài, EnumSaoTot.Kính_Tâm, EnumSaoTot.Tam_Hợp }},
                    {4, new List<EnumSaoTot>(){ EnumSaoTot.Ngũ_phú, EnumSaoTot.Tục_Thế, EnumSaoTot.Lục_Hợp }},
                    {5, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_phú, EnumSaoTot.Lộc_khố, EnumSaoTot.Dịch_Mã, EnumSaoTot.Thanh_Long }},
                    {6, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_Quan, EnumSaoTot.U_Vi_tinh, EnumSaoTot.Tuế_hợp, EnumSaoTot.Ích_Hậu }},
                    {7, new List<EnumSaoTot>(){ EnumSaoTot.Minh_tinh, EnumSaoTot.Mãn_đức_tinh, EnumSaoTot.Phúc_hậu, EnumSaoTot.Thiên_Xá }},
                    {8, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_Mã, EnumSaoTot.Thánh_tâm, EnumSaoTot.Ngũ_phú, EnumSaoTot.Thiên_Xá }},
                    {9, new List<EnumSaoTot>(){ EnumSaoTot.Sinh_khí, EnumSaoTot.Thiên_tài, EnumSaoTot.Dịch_Mã, EnumSaoTot.Phúc_hậu, EnumSaoTot.Thiên_Xá }},
                    {10, new List<EnumSaoTot>(){ EnumSaoTot.Mẫu_Thương, EnumSaoTot.Đại_Hồng_Sa }},
                    {11, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_đức_hợp, EnumSaoTot.Thiên_hỷ, EnumSaoTot.Tam_Hợp, EnumSaoTot.Mẫu_Thương, EnumSaoTot.Đại_Hồng_Sa, EnumSaoTot.Hoàng_Ân, EnumSaoTot.Thanh_Long }},
                    {12, new List<EnumSaoTot>(){ EnumSaoTot.Ngũ_phú, EnumSaoTot.Phúc_Sinh, EnumSaoTot.Hoạt_điệu, EnumSaoTot.Mẫu_Thương, EnumSaoTot.Đại_Hồng_Sa }},
                });

                // Key 12 maps to an empty list, so [EnumChi.Dậu][12] returns Count 0 instead of
                // throwing. Dân_nhật appears at keys 4, 5 and 6, and Mẫu_Thương at keys 10 and 11.
                // Key 7 holds only Âm_Đức. Key 5 holds seven values, from Nguyệt_Tài to
                // Minh_đường.
                ret.Add(EnumChi.Dậu, new Dictionary<int, List<EnumSaoTot>>()
                {
                    {1, new List<EnumSaoTot>(){ EnumSaoTot.Phúc_Sinh, EnumSaoTot.Cát_Khánh, EnumSaoTot.Âm_Đức}},
                    {2, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_thành, EnumSaoTot.Ngọc_đường }},
                    {3, new List<EnumSaoTot>(){ EnumSaoTot.Địa_tài, EnumSaoTot.Nguyệt_giải, EnumSaoTot.Phổ_hộ, EnumSaoTot.Lục_Hợp, EnumSaoTot.Kim_đường }},
                    {4, new List<EnumSaoTot>(){ EnumSaoTot.Mãn_đức_tinh, EnumSaoTot.Nguyệt_giải, EnumSaoTot.Yếu_yên, EnumSaoTot.Tam_Hợp, EnumSaoTot.Dân_nhật }},
                    {5, new List<EnumSaoTot>(){ EnumSaoTot.Nguyệt_Tài, EnumSaoTot.Kính_Tâm, EnumSaoTot.Tuế_hợp, EnumSaoTot.Hoạt_điệu, EnumSaoTot.Dân_nhật, EnumSaoTot.Hoàng_Ân, EnumSaoTot.Minh_đường }},
                    {6, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_phú, EnumSaoTot.Lộc_khố, EnumSaoTot.Tục_Thế, EnumSaoTot.Dân_nhật }},
                    {7, new List<EnumSaoTot>(){ EnumSaoTot.Âm_Đức }},
                    {8, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_thành, EnumSaoTot.Quan_nhật, EnumSaoTot.Ích_Hậu, EnumSaoTot.Ngọc_đường }},
                    {9, new List<EnumSaoTot>(){ EnumSaoTot.Địa_tài, EnumSaoTot.Kim_đường }},
                    {10, new List<EnumSaoTot>(){ EnumSaoTot.Sinh_khí, EnumSaoTot.Thánh_tâm, EnumSaoTot.Mẫu_Thương }},
                    {11, new List<EnumSaoTot>(){ EnumSaoTot.Nguyệt_Tài, EnumSaoTot.U_Vi_tinh, EnumSaoTot.Mẫu_Thương, EnumSaoTot.Minh_đường }},
                    {12, new List<EnumSaoTot>() }
                });

                // The branch is written as EnumChi.Tuất, as declared in the enum. The dictionary
                // key is the enum value, so the spelling of the member name has no effect on
                // lookups.
                ret.Add(EnumChi.Tuất, new Dictionary<int, List<EnumSaoTot>>()
                {
                    {1, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_hỷ, EnumSaoTot.Thiên_Quan, EnumSaoTot.Tam_Hợp, EnumSaoTot.Hoàng_Ân }},
                    {2, new List<EnumSaoTot>(){ EnumSaoTot.Minh_tinh, EnumSaoTot.Hoạt_điệu, EnumSaoTot.Lục_Hợp }},
                    {3, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_Mã, EnumSaoTot.Phúc_Sinh, EnumSaoTot.Giải_thần }},
                    {4, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_tài, EnumSaoTot.Giải_thần }},
                    {5, new List<EnumSaoTot>(){ EnumSaoTot.Nguyệt_giải, EnumSaoTot.Phổ_hộ, EnumSaoTot.Tam_Hợp }},
                    {6, new List<EnumSaoTot>(){ EnumSaoTot.Nguyệt_giải, EnumSaoTot.Yếu_yên, EnumSaoTot.Thanh_Long }},
                    {7, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_phú, EnumSaoTot.Thiên_Quan, EnumSaoTot.Lộc_khố, EnumSaoTot.Kính_Tâm }},
                    {8, new List<EnumSaoTot>(){ EnumSaoTot.Minh_tinh, EnumSaoTot.U_Vi_tinh, EnumSaoTot.Tục_Thế }},
                    {9, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_Mã, EnumSaoTot.Mãn_đức_tinh }},
                    {10, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_tài, EnumSaoTot.Cát_Khánh, EnumSaoTot.Ích_Hậu, EnumSaoTot.Đại_Hồng_Sa }},
                    {11, new List<EnumSaoTot>(){ EnumSaoTot.Sinh_khí, EnumSaoTot.Đại_Hồng_Sa }},
                    {12, new List<EnumSaoTot>(){ EnumSaoTot.Thánh_tâm, EnumSaoTot.Đại_Hồng_Sa, EnumSaoTot.Thanh_Long }}
                });

                // This is the last branch added before the table is returned. Mẫu_Thương appears
                // at keys 1, 2 and 3, and Phúc_hậu at keys 10, 11 and 12. Key 11 holds only
                // Phúc_hậu. Keys 8 and 12 each hold six values, and Dịch_Mã appears at keys 4, 8
                // and 12.
                ret.Add(EnumChi.Hợi, new Dictionary<int, List<EnumSaoTot>>()
                {
                    {1, new List<EnumSaoTot>(){ EnumSaoTot.Thánh_tâm, EnumSaoTot.Ngũ_phú, EnumSaoTot.U_Vi_tinh, EnumSaoTot.Lục_Hợp, EnumSaoTot.Mẫu_Thương }},
                    {2, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_hỷ, EnumSaoTot.Tam_Hợp, EnumSaoTot.Mẫu_Thương }},
                    {3, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_thành, EnumSaoTot.Cát_Khánh, EnumSaoTot.Tuế_hợp, EnumSaoTot.Mẫu_Thương, EnumSaoTot.Ngọc_đường }},
                    {4, new List<EnumSaoTot>(){ EnumSaoTot.Địa_tài, EnumSaoTot.Dịch_Mã, EnumSaoTot.Kim_đường }},
                    {5, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_đức, EnumSaoTot.Ngũ_phú, EnumSaoTot.Phúc_Sinh }},
                    {6, new List<EnumSaoTot>(){ EnumSaoTot.Nguyệt_Tài, EnumSaoTot.Âm_Đức, EnumSaoTot.Mãn_đức_tinh, EnumSaoTot.Tam_Hợp, EnumSaoTot.Minh_đường }},
                    {7, new List<EnumSaoTot>(){ EnumSaoTot.Nguyệt_giải, EnumSaoTot.Hoạt_điệu, EnumSaoTot.Phổ_hộ }},
                    {8, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_đức_hợp, EnumSaoTot.Thiên_phú, EnumSaoTot.Lộc_khố, EnumSaoTot.Nguyệt_giải, EnumSaoTot.Yếu_yên, EnumSaoTot.Dịch_Mã }},
                    {9, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_thành, EnumSaoTot.Ngũ_phú, EnumSaoTot.Kính_Tâm, EnumSaoTot.Hoàng_Ân, EnumSaoTot.Ngọc_đường }},
                    {10, new List<EnumSaoTot>(){ EnumSaoTot.Địa_tài, EnumSaoTot.Tục_Thế, EnumSaoTot.Phúc_hậu, EnumSaoTot.Kim_đường }},
                    {11, new List<EnumSaoTot>(){ EnumSaoTot.Phúc_hậu }},
                    {12, new List<EnumSaoTot>(){ EnumSaoTot.Sinh_khí, EnumSaoTot.Nguyệt_Tài, EnumSaoTot.Âm_Đức, EnumSaoTot.Dịch_Mã, EnumSaoTot.Phúc_hậu, EnumSaoTot.Minh_đường }}
                });

                // The caller gets the fully built, mutable outer dictionary. Because the next read
                // of the property builds a new one, nothing done to this instance carries over.
                return ret;
            }
        }
    }
}
