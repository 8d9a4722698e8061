/*
 * Extends the partial DichHoc class with a nine-by-nine table of CuuTinh pair readings and a
 * classifier for how one Enum5Hanh element stands toward another.
 */
using System.Collections.Generic;
using DichHocLibs;

namespace DichHocLibs
{
    public partial class DichHoc
    {
        #region Cửu Tinh
        /// <summary>
        /// Rebuilt on every read. For each position pair i, j in 1–9, it looks up both stars
        /// through CuuTinh and stores GetCuuTinhDoanLuoc(i, j) in a nested dictionary keyed by
        /// star.
        /// </summary>
        public static Dictionary<CuuTinh, Dictionary<CuuTinh, string>> CuuTinhDoanLuoc
        {
            get
            {
                Dictionary<CuuTinh, Dictionary<CuuTinh, string>> dicDoanLuoc = new Dictionary<CuuTinh, Dictionary<CuuTinh, string>>();

                for (int i = 1; i <= 9; i++)
                {
                    CuuTinh cuuTinh1 = CuuTinh[i];
                    var dic = new Dictionary<CuuTinh, string>();

                    for (int j = 1; j <= 9; j++)
                    {
                        CuuTinh cuuTinh2 = CuuTinh[j];

                        dic.Add(cuuTinh2, GetCuuTinhDoanLuoc(i, j));
                    }

                    dicDoanLuoc.Add(cuuTinh1, dic);
                }

                return dicDoanLuoc;
            }
        }
        #endregion

        #region Hanh
        /// <summary>
        /// Reads the relations of hanh and reports which one equals hanhChu, checking Sinh, Cha,
        /// Khac and BiKhac in that order. The first match wins, and no match gives Tỵ_Hòa. For
        /// example, if hanh's Khac is hanhChu the result is Khắc_Nhập.
        /// </summary>
        public static Enum5HanhNhapXuat GetHanhNhapXuat(Enum5Hanh hanhChu, Enum5Hanh hanh)
        {
            var infoCha = GetHanhInfo(hanh);

            if (infoCha.Sinh == hanhChu) return Enum5HanhNhapXuat.Sinh_Nhập;
            if (infoCha.Cha == hanhChu) return Enum5HanhNhapXuat.Sinh_Xuất;
            if (infoCha.Khac == hanhChu) return Enum5HanhNhapXuat.Khắc_Nhập;
            if (infoCha.BiKhac == hanhChu) return Enum5HanhNhapXuat.Khắc_Xuất;
            return Enum5HanhNhapXuat.Tỵ_Hòa;
        }
        #endregion
    }
}
