/*
 * Holds the year's branch and, on each read, derives the matching mountains from
 * DichHoc.ListSonTuePha and the direction of the first of them. Equality and hashing use the
 * branch alone.
 */
using System.Collections.Generic;

namespace DichHocLibs
{
    public class TuePha
    {
        public EnumChi ChiCuaNam { get; set; }

        public List<Son24Huong> SonTuePha
        {
            get
            {
                return DichHoc.ListSonTuePha(this.ChiCuaNam);
            }
        }

        public Enum8Huong HuongTuePha
        {
            get
            {
                // Only the first mountain is used, so an empty list from ListSonTuePha raises
                // ArgumentOutOfRangeException from the list indexer.
                return this.SonTuePha[0].Huong;
            }
        }

        public TuePha(EnumChi chi)
        {
            ChiCuaNam = chi;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            TuePha other = (TuePha)obj;
            return this.ChiCuaNam == other.ChiCuaNam;
        }

        public override int GetHashCode()
        {
            return (int)ChiCuaNam;
        }
    }
}
