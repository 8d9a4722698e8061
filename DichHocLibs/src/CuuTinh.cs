/*
 * Describes one record identified by SoLacThu. Its trigram and element are looked up from that
 * number in DichHoc tables on every read, and its descriptive text is picked from two stored
 * strings by IsDacVan.
 */
using System;

namespace DichHocLibs
{
    public class CuuTinh
    {
        public Int32 SoLacThu { get; set; }
        public String CuuVan { get; set; }
        public String TenSao { get; set; }
        public Enum3TinhChat CatHung { get; set; }
        /// <summary>
        /// Read from DichHoc.LacThu on each access, so it follows any later change to SoLacThu.
        /// </summary>
        public Enum8Que? Que { get { return DichHoc.LacThu[this.SoLacThu]; } }
        public Enum5Hanh Hanh {
            get 
            {
                if(this.Que != null){
                    return DichHoc.Que5Hanh[(Enum8Que)this.Que];
                }
                // With no trigram there is no Que5Hanh lookup, so Thổ is returned.
                return Enum5Hanh.Thổ;
            }
        }
        public Boolean IsDacVan { get; set; }
        public String DacVan { get; set; }
        public String ThatVan { get; set; }
        public String TinhChat { 
            get{
                // Only one of DacVan and ThatVan is ever returned. Neither is set here, so the
                // result may be null.
                if(!this.IsDacVan){
                    return this.ThatVan;
                }
                return this.DacVan;
            }
        }
        /// <summary>
        /// Two entries are equal when they have the same runtime type and the same SoLacThu. Names
        /// and texts are ignored.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            CuuTinh o = (CuuTinh)obj;
            return this.SoLacThu == o.SoLacThu;
        }

        public override int GetHashCode()
        {
            // The hash is SoLacThu itself, which matches Equals.
            return this.SoLacThu;
        }
    }
}
