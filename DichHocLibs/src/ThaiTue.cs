/*
 * Wraps a year's EnumChi and derives SonThaiTue, its direction and its SoLacThu number from
 * DichHoc.ListSonThaiTue, which is called again on every read. HuongThaiTue and ThaiTuePhiTinh
 * take the first list entry, so that list must not be empty. Two instances are equal, and hash
 * alike, exactly when their ChiCuaNam values match.
 */
using System.Collections.Generic;

namespace DichHocLibs
{
    public class ThaiTue
    {
        #region Properties
        public EnumChi ChiCuaNam { get; set; }
        public List<Son24Huong> SonThaiTue {
            get
            {
                return DichHoc.ListSonThaiTue(this.ChiCuaNam);
            }
        }
        public Enum8Huong HuongThaiTue
        {
            get
            {
                return this.SonThaiTue[0].Huong;
            }
        }
        public int ThaiTuePhiTinh
        {
            get
            {
                return this.SonThaiTue[0].SoLacThu;
            }
        }
        #endregion

        #region Constructor
        public ThaiTue(EnumChi chi)
        {
            this.ChiCuaNam = chi;
        }
        #endregion

        #region Equals Override
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType()) return false;
            ThaiTue other = (ThaiTue)obj;
            return this.ChiCuaNam == other.ChiCuaNam;
        }

        public override int GetHashCode()
        {
            return (int)this.ChiCuaNam;
        }
        #endregion

    }
}
