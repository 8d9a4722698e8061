/*
 * Builds a new table on every read. It maps a stem-branch pair to lunar months and then to the
 * unfavourable stars for that pair in that month, so a caller may change the result without
 * affecting later reads.
 */
using System.Collections.Generic;

namespace DichHocLibs {
    public partial class DichHoc {
        /// <summary>
        /// Eleven pairs are listed, and each pair covers the three months of one season. Any other
        /// pair or month is absent, so use TryGetValue, because the indexer throws
        /// KeyNotFoundException. A lookup with a newly built CanChi finds a key only as far as
        /// CanChi's own equality allows.
        /// </summary>
        public static Dictionary<CanChi, Dictionary<int, List<EnumSaoXau>>> SaoXauTheoCanChi {
            get {
                Dictionary<CanChi, Dictionary<int, List<EnumSaoXau>>> rs = new Dictionary<CanChi, Dictionary<int, List<EnumSaoXau>>>();
                // First group: Thiên_địa_chính_chuyển, one pair per season. Quý Mão covers months
                // 1–3, Bính Ngọ 4–6, Đinh Dậu 7–9 and Canh Tý 10–12.
                rs.Add(new CanChi(EnumCan.Quý, EnumChi.Mão), new Dictionary<int, List<EnumSaoXau>>() { { 1, new List<EnumSaoXau>() { EnumSaoXau.Thiên_địa_chính_chuyển } }, { 2, new List<EnumSaoXau>() { EnumSaoXau.Thiên_địa_chính_chuyển } }, { 3, new List<EnumSaoXau>() { EnumSaoXau.Thiên_địa_chính_chuyển } } });
                // Bính Ngọ is also the Thiên_địa_chuyển_sát pair for months 4–6. Its lists hold
                // both stars because a dictionary can hold that key only once.
                rs.Add(new CanChi(EnumCan.Bính, EnumChi.Ngọ), new Dictionary<int, List<EnumSaoXau>>() { { 4, new List<EnumSaoXau>() { EnumSaoXau.Thiên_địa_chính_chuyển, EnumSaoXau.Thiên_địa_chuyển_sát } }, { 5, new List<EnumSaoXau>() { EnumSaoXau.Thiên_địa_chính_chuyển, EnumSaoXau.Thiên_địa_chuyển_sát } }, { 6, new List<EnumSaoXau>() { EnumSaoXau.Thiên_địa_chính_chuyển, EnumSaoXau.Thiên_địa_chuyển_sát } } });
                rs.Add(new CanChi(EnumCan.Đinh, EnumChi.Dậu), new Dictionary<int, List<EnumSaoXau>>() { { 7, new List<EnumSaoXau>() { EnumSaoXau.Thiên_địa_chính_chuyển } }, { 8, new List<EnumSaoXau>() { EnumSaoXau.Thiên_địa_chính_chuyển } }, { 9, new List<EnumSaoXau>() { EnumSaoXau.Thiên_địa_chính_chuyển } } });
                rs.Add(new CanChi(EnumCan.Canh, EnumChi.Tý), new Dictionary<int, List<EnumSaoXau>>() { { 10, new List<EnumSaoXau>() { EnumSaoXau.Thiên_địa_chính_chuyển } }, { 11, new List<EnumSaoXau>() { EnumSaoXau.Thiên_địa_chính_chuyển } }, { 12, new List<EnumSaoXau>() { EnumSaoXau.Thiên_địa_chính_chuyển } } });

                // Second group: Thiên_địa_chuyển_sát. It has no separate entry for months 4–6,
                // which the Bính Ngọ lists above already carry. Ất Mão covers 1–3, Tân Dậu 7–9 and
                // Nhâm Tý 10–12.
                rs.Add(new CanChi(EnumCan.Ất, EnumChi.Mão), new Dictionary<int, List<EnumSaoXau>>() { { 1, new List<EnumSaoXau>() { EnumSaoXau.Thiên_địa_chuyển_sát } }, { 2, new List<EnumSaoXau>() { EnumSaoXau.Thiên_địa_chuyển_sát } }, { 3, new List<EnumSaoXau>() { EnumSaoXau.Thiên_địa_chuyển_sát } } });
                rs.Add(new CanChi(EnumCan.Tân, EnumChi.Dậu), new Dictionary<int, List<EnumSaoXau>>() { { 7, new List<EnumSaoXau>() { EnumSaoXau.Thiên_địa_chuyển_sát } }, { 8, new List<EnumSaoXau>() { EnumSaoXau.Thiên_địa_chuyển_sát } }, { 9, new List<EnumSaoXau>() { EnumSaoXau.Thiên_địa_chuyển_sát } } });
                rs.Add(new CanChi(EnumCan.Nhâm, EnumChi.Tý), new Dictionary<int, List<EnumSaoXau>>() { { 10, new List<EnumSaoXau>() { EnumSaoXau.Thiên_địa_chuyển_sát } }, { 11, new List<EnumSaoXau>() { EnumSaoXau.Thiên_địa_chuyển_sát } }, { 12, new List<EnumSaoXau>() { EnumSaoXau.Thiên_địa_chuyển_sát } } });

                // Third group: Tứ_thời_đại_mộ. Ất Mùi covers months 1–3, Bính Tuất 4–6, Tân Sửu
                // 7–9 and Nhâm Thìn 10–12. None of these pairs repeats a pair from the first two
                // groups.
                rs.Add(new CanChi(EnumCan.Ất, EnumChi.Mùi), new Dictionary<int, List<EnumSaoXau>>() { { 1, new List<EnumSaoXau>() { EnumSaoXau.Tứ_thời_đại_mộ } }, { 2, new List<EnumSaoXau>() { EnumSaoXau.Tứ_thời_đại_mộ } }, { 3, new List<EnumSaoXau>() { EnumSaoXau.Tứ_thời_đại_mộ } } });
                rs.Add(new CanChi(EnumCan.Bính, EnumChi.Tuất), new Dictionary<int, List<EnumSaoXau>>() { { 4, new List<EnumSaoXau>() { EnumSaoXau.Tứ_thời_đại_mộ } }, { 5, new List<EnumSaoXau>() { EnumSaoXau.Tứ_thời_đại_mộ } }, { 6, new List<EnumSaoXau>() { EnumSaoXau.Tứ_thời_đại_mộ } } });
                rs.Add(new CanChi(EnumCan.Tân, EnumChi.Sửu), new Dictionary<int, List<EnumSaoXau>>() { { 7, new List<EnumSaoXau>() { EnumSaoXau.Tứ_thời_đại_mộ } }, { 8, new List<EnumSaoXau>() { EnumSaoXau.Tứ_thời_đại_mộ } }, { 9, new List<EnumSaoXau>() { EnumSaoXau.Tứ_thời_đại_mộ } } });
                rs.Add(new CanChi(EnumCan.Nhâm, EnumChi.Thìn), new Dictionary<int, List<EnumSaoXau>>() { { 10, new List<EnumSaoXau>() { EnumSaoXau.Tứ_thời_đại_mộ } }, { 11, new List<EnumSaoXau>() { EnumSaoXau.Tứ_thời_đại_mộ } }, { 12, new List<EnumSaoXau>() { EnumSaoXau.Tứ_thời_đại_mộ } } });
                // Each list is also new, so changing one affects only this result.
                return rs;
            }
        }
    }
}
