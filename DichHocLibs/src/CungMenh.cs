/*
 * Derives three trigram palaces from a birth year and a gender. The constructor calls GetCungSinh,
 * GetCungPhiBatTrach and GetCungPhiBatTu and stores each result in a settable property. All three
 * index the shared DichHoc.LacThu table by a computed position. When that position holds no
 * trigram, they fall back to Càn for Nam and Khôn otherwise. Only GetCungSinh uses the year's
 * CanChi: it offsets the Lạc Thư position of the year's Giáp trigram, and consults KyNguCung
 * before falling back.
 */
using System.Collections.Generic;
using System.Runtime.Serialization.Json;

namespace DichHocLibs
{
    /// <summary>
    /// Cung Menh định vị cung sinh, cung Phi Bát Du/Trach
    /// </summary>
    public class CungMenh
    {
        /// <summary>
        /// Each read builds a new dictionary of the six Giáp pairs. GetCungSinh reads it with the
        /// indexer, so a VongConGiap value outside these keys throws KeyNotFoundException.
        /// </summary>
        public Dictionary<CanChi, Enum8Que> VongGiapQue 
        {
            get
            {
                var dic = new Dictionary<CanChi, Enum8Que>();
                dic.Add(new CanChi(EnumCan.Giáp, EnumChi.Tý), Enum8Que.Chấn);
                dic.Add(new CanChi(EnumCan.Giáp, EnumChi.Tuất), Enum8Que.Càn);
                dic.Add(new CanChi(EnumCan.Giáp, EnumChi.Thân), Enum8Que.Khôn);
                dic.Add(new CanChi(EnumCan.Giáp, EnumChi.Dần), Enum8Que.Cấn);
                dic.Add(new CanChi(EnumCan.Giáp, EnumChi.Ngọ), Enum8Que.Ly);
                dic.Add(new CanChi(EnumCan.Giáp, EnumChi.Thìn), Enum8Que.Tốn);
                return dic;
            }            
        }

        /// <summary>
        /// GetCungSinh consults these per-year trigrams only when its computed Lạc Thư position
        /// holds null. Đinh Hợi and Kỷ Hợi both give Cấn.
        /// </summary>
        public Dictionary<CanChi, Enum8Que> KyNguCung
        {
            get
            {
                var dic = new Dictionary<CanChi, Enum8Que>();
                dic.Add(new CanChi(EnumCan.Bính, EnumChi.Dần), Enum8Que.Khảm);
                dic.Add(new CanChi(EnumCan.Ất, EnumChi.Tỵ), Enum8Que.Đoài);
                dic.Add(new CanChi(EnumCan.Canh, EnumChi.Thân), Enum8Que.Khôn);
                dic.Add(new CanChi(EnumCan.Đinh, EnumChi.Hợi), Enum8Que.Cấn);
                dic.Add(new CanChi(EnumCan.Kỷ, EnumChi.Hợi), Enum8Que.Cấn);
                dic.Add(new CanChi(EnumCan.Nhâm, EnumChi.Ngọ), Enum8Que.Ly);
                return dic;
            }
        }

        /// <summary>
        /// Giá trị lấy theo lịch âm
        /// </summary>
        public Enum8Que CungSinh { get; set; }
        public Enum8Que CungPhiBatTrach { get; set; }
        public Enum8Que CungPhiBatTu { get; set; }
        public CungMenh(int year, EnumGioiTinh gioiTinh)
        {
            this.CungSinh = this.GetCungSinh(year, gioiTinh);
            this.CungPhiBatTrach = this.GetCungPhiBatTrach(year, gioiTinh);
            this.CungPhiBatTu = this.GetCungPhiBatTu(year, gioiTinh);
        }

        /// <summary>
        /// Cung sinh tính theo quẻ của vòng Giáp và thứ tự Lạc Thư.
        /// Nếu Lạc Thư không có quẻ thì xét bảng Ngũ Cung, sau cùng lấy Càn cho Nam, Khôn cho Nữ.
        /// </summary>
        /// <param name="year">Năm sinh Dương lịch</param>
        private Enum8Que GetCungSinh(int year, EnumGioiTinh gioiTinh)
        {
            Enum8Que rs;
            var namSinh = new CanChi(year);
            var canChiVongGiap = namSinh.VongConGiap;
            var giaTriCungVongGiap = this.VongGiapQue[canChiVongGiap];
            int giaTriLacThuVongGiap = 0;
            // This is a reverse lookup that takes the first LacThu key whose non-null value equals
            // the Giáp trigram. If nothing matches, the position stays 0.
            foreach (var item in DichHoc.LacThu)
            {                
                //Nếu cung giá trị lạc thư và cung trong vòng giáp bằng nhau
                if ((item.Value == giaTriCungVongGiap) && (item.Value != null))
                {
                    giaTriLacThuVongGiap = item.Key;
                    break;
                }
            }
            //Chia lấy dư để tiếp tục cấn đều đủ bát quái
            var thuTuCungSinh = (giaTriLacThuVongGiap + namSinh.LucThapIndex % 10);
            // One subtraction wraps sums of 10 to 18 back to 1 to 9. For example, position 3 with
            // LucThapIndex 28 gives 3 + 8 = 11, then 2.
            thuTuCungSinh = thuTuCungSinh <= 9 ? thuTuCungSinh : thuTuCungSinh - 9;
            var queCungSinh = DichHoc.LacThu[thuTuCungSinh];
            if (queCungSinh != null)
                rs = (Enum8Que)queCungSinh;
            else if (this.KyNguCung.ContainsKey(namSinh))
                rs = this.KyNguCung[namSinh];
            else
                rs = (gioiTinh == EnumGioiTinh.Nam) ? Enum8Que.Càn : Enum8Que.Khôn;
            return rs;
        }

        /// <summary>
        /// Cung kiện khang, có nghĩa là khoẻ mạnh
        /// </summary>
        private Enum8Que GetCungPhiBatTrach(int year, EnumGioiTinh gioiTinh)
        {
            Enum8Que rs;
            // For Nam the value counts down from 11, and otherwise it counts up from 4. For
            // example, 1984 % 9 = 4 gives 7 for Nam and 8 otherwise.
            var idx = (gioiTinh == EnumGioiTinh.Nam) ? (11 - (year % 9)) : (4 + (year % 9));
            // Values never exceed 12, so one pass turns 10, 11 and 12 into 1, 2 and 3 and leaves 1
            // to 9 unchanged.
            while (idx > 9)
            {
                idx = idx % 9;
            }
            var cungPBT = DichHoc.LacThu[idx];
            if (cungPBT != null)
                rs = (Enum8Que)cungPBT;
            else
                rs = (gioiTinh == EnumGioiTinh.Nam) ? Enum8Que.Càn : Enum8Que.Khôn;
            return rs;
        }

        /// <summary>
        /// Swaps 1 and 2 and maps every other k to 12 − k. Its keys cover 1 to 9, every index
        /// GetCungPhiBatTu can produce.
        /// </summary>
        private Dictionary<int, int> NuHoanNam
        {
            get
            {
                var nhn = new Dictionary<int, int>();
                nhn.Add(1, 2);
                nhn.Add(2, 1);
                nhn.Add(3, 9);
                nhn.Add(4, 8);
                nhn.Add(5, 7);
                nhn.Add(6, 6);
                nhn.Add(7, 5);
                nhn.Add(8, 4);
                nhn.Add(9, 3);
                return nhn;
            }
        }
        private Enum8Que GetCungPhiBatTu(int year, EnumGioiTinh gioiTinh)
        {
            Enum8Que rs;
            // Starts the same way as the non-Nam case of GetCungPhiBatTrach, giving 4 to 12 before
            // reduction.
            var idx = 4 + (year % 9);
            while (idx > 9)
            {
                idx = idx % 9;
            }
            // Any gender other than Nữ is remapped. For 1984, index 8 is kept for Nữ and becomes 4
            // otherwise.
            idx = (gioiTinh == EnumGioiTinh.Nữ) ? idx : NuHoanNam[idx];
            var cungPBT = DichHoc.LacThu[idx];
            if (cungPBT != null)
                rs = (Enum8Que)cungPBT;
            else
                rs = (gioiTinh == EnumGioiTinh.Nam) ? Enum8Que.Càn : Enum8Que.Khôn;
            return rs;
        }
    }
}
